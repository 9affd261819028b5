/*
 * Holds the fields of a data-export parameters form and checks them before the export may go
 * ahead. Each property reads from and writes to the DTO passed to the constructor. Each setter
 * clears that property's errors, so old messages go away while the user edits. Exporta rebuilds
 * the whole error set, reports whether the form is complete, and does no exporting itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.TypeExtension;

namespace VelleLia.ViewModels
{
    public class ParametrosDeExportacaoDeDadosViewModel : VmBase
    {
        private readonly IViewServices viewServices;
        private readonly ParametrosDeExportacaoDeDadosDTO parametros;
        /// <summary>
        /// Rebuilt from the cache on every read and sorted by name. Only the UnidadesMaes list is
        /// offered.
        /// </summary>
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio => Facilities.Caches.Cache.UnidadeDeNegocioCache.UnidadesMaes.OrderBy(u => u.Nome).ToList();

        /// <summary>
        /// The type is followed by today's date in year-month-day order with zero padding. A month
        /// of 3 and a day of 5 become 03 and 05, and the year is padded to four digits.
        /// </summary>
        public string DefaultFileName => $"{parametros.Tipo} {DateTime.Today.Year:0000}-{DateTime.Today.Month:00}-{DateTime.Today.Day:00}";

        public string NomeDoArquivo
        {
            get => parametros.NomeDoArquivo;
            set
            {
                // Skipping an equal value avoids clearing errors and calling Atualize when nothing
                // changed. The result of Atualize is discarded.
                if (NomeDoArquivo == value)
                    return;
                
                parametros.NomeDoArquivo = value;
                RemoveErrors(nameof(NomeDoArquivo));
                _ = Atualize(Propriedades.NomeDoArquivo);
            }
        }

        public int IdUnidadeDeNegocio
        {
            get => parametros.IdUnidadeDeNegocio;
            set
            {
                if (IdUnidadeDeNegocio == value)
                    return;

                parametros.IdUnidadeDeNegocio = value;
                RemoveErrors(nameof(IdUnidadeDeNegocio));
                _ = Atualize(Propriedades.IdUnidadeDeNegocio);
            }
        }

        public string DataInicial { 
            // DateTime.MinValue marks an unset date and is shown as an empty string. Any other
            // date is shown as dd/MM/yyyy.
            get => parametros.Periodo.DataInicial == DateTime.MinValue ? string.Empty : parametros.Periodo.DataInicial.ToString("dd/MM/yyyy");
            set
            {
                // The comparison is made against the formatted text, so typing the same date again
                // does nothing.
                if (DataInicial == value)
                    return;

                parametros.Periodo.DataInicial = value.FormatAndParse();
                RemoveErrors(nameof(DataInicial));
                _ = Atualize(Propriedades.DataInicial);
            }
        }

        public string DataFinal {
            get => parametros.Periodo.DataFinal == DateTime.MinValue ? string.Empty : parametros.Periodo.DataFinal.ToString("dd/MM/yyyy");
            set
            {
                if (DataFinal == value)
                    return;

                parametros.Periodo.DataFinal = value.FormatAndParse();
                RemoveErrors(nameof(DataFinal));
                _ = Atualize(Propriedades.DataFinal);
            }
        }

        public ParametrosDeExportacaoDeDadosViewModel(IViewServices viewServices, ParametrosDeExportacaoDeDadosDTO parametros)
        {
            this.viewServices = viewServices;
            this.parametros = parametros;
            viewServices.ShowDefaultCursor();
        }

        /// <summary>
        /// Returns true only when validation ends with no errors. An exception is shown to the user
        /// and gives false. The default cursor is restored in both cases.
        /// </summary>
        public bool Exporta()
        {
            try
            {
                validaFormulario();
                return !HasErrors;
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
            return false;
        }

        void validaFormulario()
        {
            // Clearing first means the error set reflects only this pass and not earlier ones.
            errors.Clear();

            validaNomeDoArquivo();
            validaUnidadeDeNegocio();
            // The result is kept so the final date is compared with the initial date only when the
            // initial date passed its own checks.
            var isDataInicialValida = validaDataInicial();
            validaDataFinal();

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
                if (parametros.IdUnidadeDeNegocio == 0)
                {
                    AddError(nameof(IdUnidadeDeNegocio), "Informação obrigatória");
                    RaiseErrorsChanged(nameof(IdUnidadeDeNegocio));
                }
            }

            bool validaDataInicial()
            {

                var rc = true;
                // An unset date is DateTime.MinValue, so this branch catches a missing value.
                if (parametros.Periodo.DataInicial <= DateTime.MinValue) 
                {
                    AddError(nameof(DataInicial), "A data inicial é obrigatória");
                    RaiseErrorsChanged(nameof(DataInicial));
                    rc = false;
                }
                else if (parametros.Periodo.DataInicial < DateTime.Today.AddYears(-1))
                {
                    AddError(nameof(DataInicial), "A data inicial não pode ser anterior a 1 ano");
                    RaiseErrorsChanged(nameof(DataInicial));
                    rc = false;
                }
                else if (parametros.Periodo.DataInicial > DateTime.Today)
                {
                    AddError(nameof(DataInicial), "A data inicial não pode estar no futuro");
                    RaiseErrorsChanged(nameof(DataInicial));
                    rc = false;
                }
                return rc;
            }

            void validaDataFinal()
            {
                // The same one-year window applies as for the initial date. The checks are
                // chained, so each field gets at most one message.
                if (parametros.Periodo.DataFinal <= DateTime.MinValue)
                {
                    AddError(nameof(DataFinal), "A data final é obrigatória");
                    RaiseErrorsChanged(nameof(DataFinal));
                }
                else if (parametros.Periodo.DataFinal < DateTime.Today.AddYears(-1))
                {
                    AddError(nameof(DataFinal), "A data final não pode ser anterior a 1 ano");
                    RaiseErrorsChanged(nameof(DataFinal));
                }
                else if (parametros.Periodo.DataFinal > DateTime.Today)
                {
                    AddError(nameof(DataFinal), "A data final não pode estar no futuro");
                    RaiseErrorsChanged(nameof(DataFinal));
                }
                else if (isDataInicialValida && parametros.Periodo.DataFinal < parametros.Periodo.DataInicial)
                {
                    AddError(nameof(DataFinal), "A data final não pode ser menor que a inicial");
                    RaiseErrorsChanged(nameof(DataFinal));
                }
            }
        }
    }
}
