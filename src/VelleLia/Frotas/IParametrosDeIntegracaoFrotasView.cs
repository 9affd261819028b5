/*
 * Declares the view operation that edits an integration origin in place and returns whether the
 * edit was confirmed.
 */
using DataTransfer.DTO;
using GRBase.generico;

namespace VelleLia.Frotas
{
    public interface IParametrosDeIntegracaoFrotasView : IView
    {
        bool EditaOrigem(ParametrosDeIntegracaoFrotasDTO.Origem origem);
    }
}
