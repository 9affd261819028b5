// Stand-in for the ERP server's integration service: fleet parameters, readings and exceptions
// (read for real from each origin's MySQL/MariaDB database), data exports and imports, all kept
// in the data file of Servidor.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using MySqlConnector;

namespace WebserviceClients.Services
{
    public static class Integracao
    {
        private static readonly CultureInfo cultura = new CultureInfo("pt-BR");

        #region frotas

        public static ParametrosDeIntegracaoFrotasDTO ConsultaParametrosDeIntegracaoFrotas(string sessionId)
        {
            var dados = Servidor.Le();
            var parametros = dados.ParametrosDeIntegracaoFrotas ?? new ParametrosDeIntegracaoFrotasDTO();

            foreach (var origem in parametros.Origens)
                origem.Cliente = dados.ClientesFornecedores.FirstOrDefault(c => c.Id == origem.IdCliente);

            return parametros;
        }

        public static void SalvaParametrosDeIntegracaoJMK(string sessionId, ParametrosDeIntegracaoFrotasDTO parametros)
        {
            Servidor.Altera(dados => dados.ParametrosDeIntegracaoFrotas = parametros);
        }

        public static void TestaConexaoComBancoDeDadosDeOrigem(string sessionId, ParametrosDeIntegracaoFrotasDTO.Origem origem)
        {
            using (abreConexao(origem))
            {
            }
        }

        public static int RealizaLeituraImediataFrotas(string sessionId)
        {
            return Servidor.Altera(dados =>
            {
                var numeroDeExcecoes = 0;

                foreach (var origem in dados.ParametrosDeIntegracaoFrotas.Origens)
                {
                    var leitura = new LeituraFrotasProxy
                    {
                        Id = dados.LeiturasFrotas.Select(l => l.Id).DefaultIfEmpty().Max() + 1,
                        IdCliente = origem.IdCliente,
                        DataEHora = DateTime.Now
                    };
                    var excecoes = new List<ExcecaoFrotasProxy>();

                    using (var conexao = abreConexao(origem))
                    {
                        leitura.NumeroDeOrdensDeServico = leNovosRegistros(conexao, dados, leitura, excecoes, "ordens_de_servico", "Ordem de serviço", "numero", "null");
                        leitura.NumeroDeOrcamentos = leNovosRegistros(conexao, dados, leitura, excecoes, "orcamentos", "Orçamento", "numero_os", "numero");
                        leitura.NumeroDeTaxasDeManutencao = leNovosRegistros(conexao, dados, leitura, excecoes, "taxas_de_manutencao", "Taxa de manutenção", "null", "null");
                    }

                    leitura.NumeroDeExcecoes = excecoes.Count;
                    numeroDeExcecoes += excecoes.Count;
                    dados.LeiturasFrotas.Add(leitura);
                    dados.ExcecoesFrotas.AddRange(excecoes);
                }

                return numeroDeExcecoes;
            });
        }

        public static List<LeituraFrotasProxy> ListaLeiturasFrotas(string sessionId, DateTime dataInicial, DateTime dataFinal)
        {
            return Servidor.Le().LeiturasFrotas
                .Where(l => l.DataEHora.Date >= dataInicial.Date && l.DataEHora.Date <= dataFinal.Date)
                .ToList();
        }

        public static List<ExcecaoFrotasProxy> ListaExcecoesFrotas(string sessionId)
        {
            return Servidor.Le().ExcecoesFrotas;
        }

        public static void ReprocessaExcecoesFrotas(string sessionId, int[] ids)
        {
            Servidor.Altera(dados => dados.ExcecoesFrotas.RemoveAll(e => ids.Contains(e.Id) && dados.ClienteFornecedorPeloCnpjCpf(e.Cnpj) != null));
        }

        private static MySqlConnection abreConexao(ParametrosDeIntegracaoFrotasDTO.Origem origem)
        {
            var conexao = new MySqlConnection(new MySqlConnectionStringBuilder
            {
                Server = origem.NomeDoServidor,
                Port = (uint)origem.Porta,
                Database = origem.NomeDoBancoDeDados,
                UserID = origem.NomeDoUsuario,
                Password = origem.Senha
            }.ConnectionString);

            conexao.Open();
            return conexao;
        }

        private static int leNovosRegistros(MySqlConnection conexao, Dados dados, LeituraFrotasProxy leitura, List<ExcecaoFrotasProxy> excecoes,
            string tabela, string objeto, string colunaDaOS, string colunaDoOrcamento)
        {
            var novos = 0;
            var comando = new MySqlCommand($"select numero, cnpj_fornecedor, {colunaDaOS}, {colunaDoOrcamento} from {tabela} order by numero", conexao);

            using (var leitor = comando.ExecuteReader())
            {
                while (leitor.Read())
                {
                    var numero = leitor.GetInt32(0);
                    if (dados.RegistrosLidos.Any(r => r.IdCliente == leitura.IdCliente && r.Tabela == tabela && r.Numero == numero))
                        continue;

                    novos++;
                    dados.RegistrosLidos.Add(new RegistroLido { IdCliente = leitura.IdCliente, Tabela = tabela, Numero = numero });

                    var cnpj = Dados.Digitos(leitor.GetString(1));
                    if (dados.ClienteFornecedorPeloCnpjCpf(cnpj) != null)
                        continue;

                    excecoes.Add(new ExcecaoFrotasProxy
                    {
                        Id = dados.ExcecoesFrotas.Concat(excecoes).Select(e => e.Id).DefaultIfEmpty().Max() + 1,
                        IdLeitura = leitura.Id,
                        IdCliente = leitura.IdCliente,
                        DataEHora = leitura.DataEHora,
                        Objeto = objeto,
                        Numero = numero,
                        NumeroDaOS = leitor.IsDBNull(2) ? (int?)null : leitor.GetInt32(2),
                        NumeroDoOrcamento = leitor.IsDBNull(3) ? (int?)null : leitor.GetInt32(3),
                        Cnpj = cnpj,
                        Descricao = $"Fornecedor de CNPJ {formataCnpj(cnpj)} não cadastrado"
                    });
                }
            }

            return novos;
        }

        private static string formataCnpj(string cnpj)
            => cnpj.Length == 14 ? ulong.Parse(cnpj).ToString(@"00\.000\.000\/0000\-00") : cnpj;

        #endregion

        #region exportações de dados

        public static ExportacaoDeDadosDTO ExportaPagamentos(string sessionId, ParametrosDeExportacaoDeDadosDTO parametros)
        {
            return exporta("Pagamentos", parametros, 7, 7, dados => dados.Pagamentos
                .Where(p => p.IdUnidadeDeNegocio == parametros.IdUnidadeDeNegocio && estaNoPeriodo(p.DataPagamento, parametros.Periodo))
                .Select(p => new object[]
                {
                    p.Id, p.IdContaAPagar, p.DataPagamento, p.FormaPagamento, p.NumeroCheque, p.NumeroComprovante,
                    p.IdMovimentacaoFinanceira, p.ValorPrincipal, p.ValorDosJuros, p.ValorDaMulta, p.ValorDeOutrosAcrescimos,
                    p.ValorDosDescontos, p.ValorDaVariacaoCambial, p.ValorBaixaProvisaoJuros, p.IdContaCorrente
                }));
        }

        public static ExportacaoDeDadosDTO ExportaRecebimentos(string sessionId, ParametrosDeExportacaoDeDadosDTO parametros)
        {
            return exporta("Recebimentos", parametros, 5, 6, dados => dados.Recebimentos
                .Where(r => r.IdUnidadeDeNegocio == parametros.IdUnidadeDeNegocio && estaNoPeriodo(r.DataRecebimento, parametros.Periodo))
                .Select(r => new object[]
                {
                    r.Id, r.IdContaAReceber, r.DataRecebimento, r.NumeroCheque, r.IdMovimentacaoFinanceira, r.ValorPrincipal,
                    r.ValorDosJuros, r.ValorDaMulta, r.ValorDeOutrosAcrescimos, r.ValorDosDescontos, r.ValorDaVariacaoCambial,
                    r.IdContaCorrente, r.DataCredito
                }));
        }

        public static ArvoreDeExportacoesDeDadosDTO ListaArvoreDeExportacoesDeDados(string sessionId)
        {
            var dados = Servidor.Le();

            return new ArvoreDeExportacoesDeDadosDTO
            {
                Tipos = dados.Exportacoes.GroupBy(e => e.Tipo).Select(tipo => new ArvoreDeExportacoesDeDadosDTO.NodeTipo
                {
                    Tipo = tipo.Key,
                    Anos = tipo.GroupBy(e => e.DataEHora.Year).Select(ano => new ArvoreDeExportacoesDeDadosDTO.NodeAno
                    {
                        Ano = ano.Key,
                        Meses = ano.GroupBy(e => e.DataEHora.Month).Select(mes => new ArvoreDeExportacoesDeDadosDTO.NodeMes
                        {
                            Mes = mes.Key,
                            Unidades = mes.Select(e => e.IdUnidadeDeNegocio).Distinct().Select(id => new ArvoreDeExportacoesDeDadosDTO.NodeUnidadeDeNegocio
                            {
                                Id = id,
                                Nome = dados.UnidadesDeNegocio.First(u => u.Id == id).Nome
                            }).ToList()
                        }).ToList()
                    }).ToList()
                }).ToList()
            };
        }

        public static ExportacoesDeDadosDTO ListaExportacoesDeDados(string sessionId, string tipo, int ano, int mes, int idUnidadeDeNegocio)
        {
            return new ExportacoesDeDadosDTO
            {
                Exportacoes = Servidor.Le().Exportacoes
                    .Where(e => e.Tipo == tipo && e.DataEHora.Year == ano && e.DataEHora.Month == mes && e.IdUnidadeDeNegocio == idUnidadeDeNegocio)
                    .OrderByDescending(e => e.DataEHora)
                    .Select(e => new ExportacoesDeDadosDTO.Exportacao
                    {
                        Id = e.Id,
                        Tipo = e.Tipo,
                        DataEHora = e.DataEHora,
                        NomeDoUsuario = e.NomeDoUsuario,
                        NumeroDeItens = e.Itens.Count
                    }).ToList()
            };
        }

        public static ExportacaoDeDadosDTO ConsultaExportacaoDeDados(string sessionId, int idExportacao)
        {
            return Servidor.Le().Exportacoes.First(e => e.Id == idExportacao);
        }

        private static ExportacaoDeDadosDTO exporta(string tipo, ParametrosDeExportacaoDeDadosDTO parametros, int primeiroValor, int numeroDeValores,
            Func<Dados, IEnumerable<object[]>> registros)
        {
            return Servidor.Altera(dados =>
            {
                var linhas = registros(dados).ToList();
                var somas = Enumerable.Range(primeiroValor, numeroDeValores).Select(i => (object)linhas.Sum(l => (decimal)l[i]));

                var exportacao = new ExportacaoDeDadosDTO
                {
                    Id = dados.Exportacoes.Select(e => e.Id).DefaultIfEmpty().Max() + 1,
                    Tipo = tipo,
                    DataEHora = DateTime.Now,
                    IdUnidadeDeNegocio = parametros.IdUnidadeDeNegocio,
                    NomeDoUsuario = dados.Usuario.Nome,
                    Itens = linhas.Select((l, i) => new ExportacaoDeDadosDTO.Item { Sequencia = i + 1, Dados = string.Join(";", l.Select(formata)) }).ToList(),
                    Sumario = "Total;" + string.Join(";", somas.Select(formata))
                };

                dados.Exportacoes.Add(exportacao);
                return exportacao;
            });
        }

        private static bool estaNoPeriodo(DateTime data, BasicPeriodoDTO periodo)
            => data.Date >= periodo.DataInicial.Date && data.Date <= periodo.DataFinal.Date;

        private static string formata(object valor)
        {
            switch (valor)
            {
                case DateTime data: return data.ToString("dd/MM/yyyy");
                case decimal numero: return numero.ToString("0.00", cultura);
                default: return Convert.ToString(valor, cultura);
            }
        }

        #endregion

        #region importações de dados

        public static ImportacaoDeDadosDTO ImportaClientesFornecedores(string sessionId, string nomeDoArquivo, string[] linhas)
        {
            return importa("Clientes/Fornecedores", new ParametrosDeImportacaoDeDadosDTO { NomeDoArquivo = nomeDoArquivo }, linhas, (dados, campos) =>
            {
                var cnpjCpf = Dados.Digitos(campos[0]);
                if (campos.Length != 2 || string.IsNullOrWhiteSpace(campos[1]))
                    throw new FormatException("Formato esperado: CnpjCpf;Nome");
                if (cnpjCpf.Length != 11 && cnpjCpf.Length != 14)
                    throw new FormatException($"CNPJ/CPF inválido: {campos[0]}");
                if (dados.ClienteFornecedorPeloCnpjCpf(cnpjCpf) != null)
                    throw new FormatException($"Cliente/fornecedor já cadastrado: {campos[0]}");

                dados.ClientesFornecedores.Add(new ClienteFornecedorDTO
                {
                    Id = dados.ClientesFornecedores.Select(c => c.Id).DefaultIfEmpty().Max() + 1,
                    Nome = campos[1].Trim(),
                    Cnpj = cnpjCpf,
                    Juridica = cnpjCpf.Length == 14,
                    Ativo = true
                });

                return new ImportacaoDeDadosDTO.Item { CnpjCpf = cnpjCpf, Nome = campos[1].Trim() };
            });
        }

        public static ImportacaoDeDadosDTO ImportaContasAPagar(string sessionId, ParametrosDeImportacaoDeDadosDTO parametros, string[] linhas)
        {
            return importa("Contas a pagar", parametros, linhas, (dados, campos) => importaConta(dados, dados.ContasAPagar, parametros, campos, "Fornecedor"));
        }

        public static ImportacaoDeDadosDTO ImportaContasAReceber(string sessionId, ParametrosDeImportacaoDeDadosDTO parametros, string[] linhas)
        {
            return importa("Contas a receber", parametros, linhas, (dados, campos) => importaConta(dados, dados.ContasAReceber, parametros, campos, "Cliente"));
        }

        public static ArvoreDeImportacoesDeDadosDTO ListaArvoreDeImportacoesDeDados(string sessionId)
        {
            return new ArvoreDeImportacoesDeDadosDTO
            {
                Tipos = Servidor.Le().Importacoes.GroupBy(i => i.Tipo).Select(tipo => new ArvoreDeImportacoesDeDadosDTO.NodeTipo
                {
                    Tipo = tipo.Key,
                    Anos = tipo.GroupBy(i => i.DataEHora.Year).Select(ano => new ArvoreDeImportacoesDeDadosDTO.NodeAno
                    {
                        Ano = ano.Key,
                        Meses = ano.Select(i => i.DataEHora.Month).Distinct().ToList()
                    }).ToList()
                }).ToList()
            };
        }

        public static ImportacoesDeDadosDTO ListaImportacoesDeDados(string sessionId, string tipo, int ano, int mes)
        {
            return new ImportacoesDeDadosDTO
            {
                Importacoes = Servidor.Le().Importacoes
                    .Where(i => i.Tipo == tipo && i.DataEHora.Year == ano && i.DataEHora.Month == mes)
                    .OrderByDescending(i => i.DataEHora)
                    .Select(i => new ImportacoesDeDadosDTO.Importacao { Id = i.Id, DataEHora = i.DataEHora, NomeDoUsuario = i.NomeDoUsuario })
                    .ToList()
            };
        }

        public static ImportacaoDeDadosDTO ConsultaImportacaoDeDados(string sessionId, int idImportacao)
        {
            return Servidor.Le().Importacoes.First(i => i.Id == idImportacao);
        }

        private static ImportacaoDeDadosDTO importa(string tipo, ParametrosDeImportacaoDeDadosDTO parametros, string[] linhas,
            Func<Dados, string[], ImportacaoDeDadosDTO.Item> importaLinha)
        {
            return Servidor.Altera(dados =>
            {
                var importacao = new ImportacaoDeDadosDTO
                {
                    Id = dados.Importacoes.Select(i => i.Id).DefaultIfEmpty().Max() + 1,
                    Tipo = tipo,
                    DataEHora = DateTime.Now,
                    NomeDoUsuario = dados.Usuario.Nome,
                    NomeDoArquivo = System.IO.Path.GetFileName(parametros.NomeDoArquivo)
                };

                if (parametros.IdUnidadeDeNegocio != 0)
                {
                    importacao.IdUnidadeDeNegocio = parametros.IdUnidadeDeNegocio;
                    importacao.IdContaContabil = parametros.IdContaContabil;
                    importacao.DataDaTransacao = parametros.DataDaTransacao;
                }

                for (var i = 0; i < linhas.Length; i++)
                {
                    if (string.IsNullOrWhiteSpace(linhas[i])) continue;

                    try
                    {
                        var item = importaLinha(dados, linhas[i].Split(';'));
                        item.Linha = i + 1;
                        importacao.Itens.Add(item);
                    }
                    catch (FormatException e)
                    {
                        importacao.Erros.Add(new ImportacaoDeDadosDTO.Erro { Linha = i + 1, Mensagem = e.Message });
                    }
                }

                dados.Importacoes.Add(importacao);
                return importacao;
            });
        }

        private static ImportacaoDeDadosDTO.Item importaConta(Dados dados, List<Conta> contas, ParametrosDeImportacaoDeDadosDTO parametros, string[] campos, string papel)
        {
            if (campos.Length != 4 || string.IsNullOrWhiteSpace(campos[0]))
                throw new FormatException("Formato esperado: Documento;CnpjCpf;Vencimento;Valor");

            var clienteFornecedor = dados.ClienteFornecedorPeloCnpjCpf(campos[1]);
            if (clienteFornecedor == null)
                throw new FormatException($"{papel} não cadastrado: {campos[1]}");
            if (!DateTime.TryParseExact(campos[2].Trim(), "dd/MM/yyyy", cultura, DateTimeStyles.None, out var vencimento))
                throw new FormatException($"Vencimento inválido: {campos[2]}");
            if (!decimal.TryParse(campos[3].Trim(), NumberStyles.Number, cultura, out var valor) || valor <= 0)
                throw new FormatException($"Valor inválido: {campos[3]}");

            contas.Add(new Conta
            {
                Id = contas.Select(c => c.Id).DefaultIfEmpty().Max() + 1,
                Documento = campos[0].Trim(),
                IdClienteFornecedor = clienteFornecedor.Id,
                Vencimento = vencimento,
                Valor = valor,
                IdUnidadeDeNegocio = parametros.IdUnidadeDeNegocio,
                IdContaContabil = parametros.IdContaContabil,
                DataDaTransacao = parametros.DataDaTransacao
            });

            return new ImportacaoDeDadosDTO.Item
            {
                Documento = campos[0].Trim(),
                CnpjCpf = clienteFornecedor.Cnpj,
                Nome = clienteFornecedor.Nome,
                Vencimento = vencimento,
                Valor = valor
            };
        }

        #endregion
    }
}
