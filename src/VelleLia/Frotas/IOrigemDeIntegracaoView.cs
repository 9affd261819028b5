/*
 * Declares view operations that return a cost centre and a business unit chosen from a supplied
 * list.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using GRBase.generico;

namespace VelleLia.Frotas
{
    public interface IOrigemDeIntegracaoView : IView
    {
        CentroDeCustoDTO SelecionaCentroDeCustos();
        UnidadeDeNegocioDTO SelecionaUnidadeDeNegocio(List<UnidadeDeNegocioDTO> unidades);
    }
}
