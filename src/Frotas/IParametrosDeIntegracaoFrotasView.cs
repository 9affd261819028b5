using DataTransfer.DTO;
using IxsaVan.generico;

namespace VelleLia.Frotas
{
    public interface IParametrosDeIntegracaoFrotasView : IView
    {
        bool EditaOrigem(ParametrosDeIntegracaoFrotasDTO.Origem origem);
    }
}
