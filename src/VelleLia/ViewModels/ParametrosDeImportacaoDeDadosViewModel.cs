/*
 * Holds the form state for the data import parameters dialog and writes each edit straight into
 * the ParametrosDeImportacaoDeDadosDTO it was given, so the caller's object carries the result.
 * Setters skip unchanged values, clear that field's validation error and raise change
 * notifications. The account setter also drops the cached account, so its display text is rebuilt
 * from the active-account cache. Importa runs every field check against the DTO and reports
 * success only when no errors remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using GRBase.Interfaces;
using GRBase.viewModel;

namespace VelleLia.ViewModels
{
    public class ParametrosDeImportacaoDeDadosViewModel : VmBase
    {
        private readonly IViewServices viewServices;
        private readonly ParametrosDeImportacaoDeDadosDTO parametros;

        /// <summary>
        /// Filled lazily by ContaContabil and reset to null whenever IdContaContabil changes, so
        /// the lookup always follows the current id.
        /// </summary>
        private ContaContabilDTO contaContabil;

        /// <summary>
        /// Builds a new list on every read from the cache's UnidadesMaes, sorted by Nome, so
        /// bindings get alphabetical order without reordering the cache itself.
        /// </summary>
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio =>
            UnidadeDeNegocioCache
                .UnidadesMaes
                .OrderBy(u => u.Nome)
                .ToList();

        public List<ContaContabilDTO> ContasContabeisAtivas => ContaContabilCache.ContasAtivas;

        public string NomeDoArquivo
        {
            get => parametros.NomeDoArquivo;
            set
            {
                // The comparison is ordinal, so a change only in letter case still counts as a new
                // value and is stored.
                if (string.Equals(NomeDoArquivo, value, StringComparison.Ordinal))
                    return;

                parametros.NomeDoArquivo = value;

                // Once the user edits the field, its earlier validation message is removed;
                // validaFormulario can add it again on the next Importa.
                RemoveErrors(nameof(NomeDoArquivo));
                OnPropertyChanged(() => NomeDoArquivo);
            }
        }

        public int IdUnidadeDeNegocio
        {
            get => parametros.IdUnidadeDeNegocio;
            set
            {
                // Zero is the value validaUnidadeDeNegocio treats as no unit chosen.
                if (IdUnidadeDeNegocio == value) return;

                parametros.IdUnidadeDeNegocio = value;

                RemoveErrors(nameof(IdUnidadeDeNegocio));
                OnPropertyChanged(() => IdUnidadeDeNegocio);
            }
        }

        public int IdContaContabil
        {
            get => parametros.IdContaContabil;
            set
            {
                if (IdContaContabil == value)
                    return;

                // This must be cleared before notifying, so DescricaoDaContaContabil resolves the
                // account for the new id rather than returning the previous one.
                contaContabil = null;

                parametros.IdContaContabil = value;

                // Account errors are filed under DescricaoDaContaContabil, the same key
                // validaContaContabil uses, so changing the id clears that message.
                RemoveErrors(nameof(DescricaoDaContaContabil));
                OnPropertyChanged(() => IdContaContabil);
                OnPropertyChanged(() => DescricaoDaContaContabil);
            }
        }

        public string DescricaoDaContaContabil
        {
            // Example: Classificacao 1.1.01, Nome Caixa and CodigoReduzido 5 give "1.1.01 - Caixa
            // (5)". The result is null when no active account has the id.
            get => ContaContabil == null ? null : $"{ContaContabil.Classificacao} - {ContaContabil.Nome} ({ContaContabil.CodigoReduzido})";
            set
            {
                if (string.Equals(DescricaoDaContaContabil, value, StringComparison.Ordinal))
                    return;

                OnPropertyChanged(() => DescricaoDaContaContabil);
            }
        }

        public DateTime DataDaTransacao
        {
            get => parametros.DataDaTransacao;
            set
            {
                if (DateTime.Equals(DataDaTransacao, value))
                    return;

                parametros.DataDaTransacao = value;

                OnPropertyChanged(() => DataDaTransacao);
            }
        }

        public ContaContabilDTO ContaContabil
        {
            // Returns the cached account when there is one, otherwise searches the active accounts
            // by id. A miss leaves the field null, so the search repeats on the next read, and the
            // id of an account that isn't active yields null.
            get
            {
                if (contaContabil != null)
                    return contaContabil;

                contaContabil = ContasContabeisAtivas
                    .FirstOrDefault(c => c.Id == parametros.IdContaContabil);

                return contaContabil;
            }
        }

        public ParametrosDeImportacaoDeDadosViewModel(IViewServices viewServices, ParametrosDeImportacaoDeDadosDTO parametros)
        {
            this.viewServices = viewServices;
            this.parametros = parametros;

            viewServices.ShowDefaultCursor();
        }

        /// <summary>
        /// Returns true only if validation ran without throwing and produced no errors. Any
        /// exception is shown to the user and counts as failure, and the cursor is reset on every
        /// path.
        /// </summary>
        public bool Importa()
        {
            try
            {
                validaFormulario();

                return !HasErrors;
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);

                return false;
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        private void validaFormulario()
        {
            // Starts from an empty error set, so each run reports only current problems and none
            // left from an earlier attempt.
            errors.Clear();

            validaNomeDoArquivo();
            validaUnidadeDeNegocio();
            validaContaContabil();
            validaDataDaTransacao();

            void validaNomeDoArquivo()
            {
                if (string.IsNullOrWhiteSpace(parametros.NomeDoArquivo))
                {
                    AddError(nameof(NomeDoArquivo), "Informação obrigatória");
                    RaiseErrorsChanged(nameof(NomeDoArquivo));
                }
            }

            void validaUnidadeDeNegocio()
            {
                // Zero, the int default, means no business unit was selected.
                if (parametros.IdUnidadeDeNegocio == 0)
                {
                    AddError(nameof(IdUnidadeDeNegocio), "Informação obrigatória");
                    RaiseErrorsChanged(nameof(IdUnidadeDeNegocio));
                }
            }

            void validaContaContabil()
            {
                if (parametros.IdContaContabil == 0)
                {
                    AddError(nameof(DescricaoDaContaContabil), "Informação obrigatória");
                    RaiseErrorsChanged(nameof(DescricaoDaContaContabil));
                }
            }

            void validaDataDaTransacao()
            {
                // DateTime.MinValue is the default of an unset date, so this catches a missing
                // date; each return keeps to one message for the field.
                if (parametros.DataDaTransacao <= DateTime.MinValue)
                {
                    AddError(nameof(DataDaTransacao), "Data obrigatória");
                    RaiseErrorsChanged(nameof(DataDaTransacao));

                    return;
                }

                // The accepted window runs from ten years before today to one year after, both
                // ends included. A date eleven years back fails here, one six months ahead passes
                // the next check, and one thirteen months ahead reaches the final error.
                if (parametros.DataDaTransacao < DateTime.Today.AddYears(-10))
                {
                    AddError(nameof(DataDaTransacao), "Data incorreta");
                    RaiseErrorsChanged(nameof(DataDaTransacao));

                    return;
                }

                if (parametros.DataDaTransacao <= DateTime.Today.AddYears(1))
                    return;

                AddError(nameof(DataDaTransacao), "Data incorreta");
                RaiseErrorsChanged(nameof(DataDaTransacao));
            }
        }
    }
}
