/*
 * Shared constants: the labels for invoice due-date methods, a permission id and a fixed country
 * value for Brasil.
 */
using System.Collections.Generic;

namespace Constants
{
    public static class Constants
    {
        public static class MetodosDeCalculoVencimentoFaturas
        {
            public static List<string> Metodos { get; } = new List<string> { "Dias corridos", "Dias úteis", "Dias fora o mês" };
        }
    }

    public static class Permissao
    {
        public const int ConfiguraOrigemDeIntegracao = 606;
    }
}

namespace Constants.VO
{
    public class PaisVO
    {
        /// <summary>
        /// Built once here; the private setters mean its values cannot be changed from outside
        /// PaisVO.
        /// </summary>
        public static PaisVO Brasil { get; } = new PaisVO { CodigoIso = "BR", CodigoRfb = "105", Nome = "Brasil" };

        public string CodigoIso { get; private set; }
        public string CodigoRfb { get; private set; }
        public string Nome { get; private set; }
    }
}
