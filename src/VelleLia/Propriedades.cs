namespace VelleLia
{
    /// <summary>
    /// Every key's value is its own member name, taken through nameof. Renaming a member therefore
    /// changes the key string itself, and anything written under the old name stops matching.
    /// </summary>
    public static class Propriedades
    {
        public const string IdCliente = nameof(IdCliente);
        public const string IdContaDebito = nameof(IdContaDebito);
        public const string IdContaCreditoFornecedores = nameof(IdContaCreditoFornecedores);
        public const string IdContaCreditoRebates = nameof(IdContaCreditoRebates);
        public const string IdCentroDeCustos = nameof(IdCentroDeCustos);
        public const string IdUnidadeDeNegocio = nameof(IdUnidadeDeNegocio);
        public const string IdContaDebitoValorNaoReembolsavel = nameof(IdContaDebitoValorNaoReembolsavel);
        public const string IdCentroDeCustoValorNaoReembolsavel = nameof(IdCentroDeCustoValorNaoReembolsavel);
        public const string NomeDoServidor = nameof(NomeDoServidor);
        public const string Porta = nameof(Porta);
        public const string NomeDoBancoDeDados = nameof(NomeDoBancoDeDados);
        public const string NomeDoUsuario = nameof(NomeDoUsuario);
        public const string Senha = nameof(Senha);
        public const string DiasVencimentoFaturas = nameof(DiasVencimentoFaturas);
        public const string MetodoDeCalculoVencimentoFaturas = nameof(MetodoDeCalculoVencimentoFaturas);
        public const string DescontoContratualPecas = nameof(DescontoContratualPecas);
        public const string DescontoContratualServicos = nameof(DescontoContratualServicos);
        public const string IsNomearXmlComChaveDeAcesso = nameof(IsNomearXmlComChaveDeAcesso);
        public const string TextoBusca = nameof(TextoBusca);
        public const string NomeDoArquivo = nameof(NomeDoArquivo);
        public const string DataInicial = nameof(DataInicial);
        public const string DataFinal = nameof(DataFinal);
    }
}
