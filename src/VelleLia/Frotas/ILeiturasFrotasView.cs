/*
 * Adds to IView a Confirma(mensagem) question that returns a bool answer.
 */
using GRBase.generico;

namespace VelleLia.Frotas
{
    public interface ILeiturasFrotasView : IView
    {
        bool Confirma(string mensagem);
    }
}
