/*
 * Modal form that edits the integration parameters held by a view model it creates, handing itself
 * to the model as its IParametrosDeIntegracaoFrotasView. On Load it points the grid and lookups at
 * the model's lists, then binds each field to a model property, then clears the grid selection and
 * switches to read-only if the model reports ModoConsulta. The origin list is changed through link
 * labels, keyboard shortcuts and double-click, all ending in the model's IncluiOrigem,
 * AlteraOrigem or ExcluiOrigem with the selected grid row index, after which a row is reselected.
 * Saving is delegated to the model.
 */
using Facilities.classes;
using GRBase.generico;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static VelleLia.Frotas.ParametrosDeIntegracaoFrotasViewModel;

namespace VelleLia.Frotas
{
  public partial class ParametrosDeIntegracaoFrotasView : GenericFormModal, IParametrosDeIntegracaoFrotasView
  {
    private readonly ParametrosDeIntegracaoFrotasViewModel viewModel;

    public ParametrosDeIntegracaoFrotasView ()
    {
      InitializeComponent ();

      // Built after InitializeComponent, so every control already exists when the model receives
      // this form.
      viewModel = new ParametrosDeIntegracaoFrotasViewModel( this );
    }

    public override void AtribuiDataSources ()
    {
      // Replaces the designer's origensBindingSource with the model's Origens list; both item
      // lookups share the same ItensDeEstoque list.
      gridOrigens.DataSource = viewModel.Origens;
      lookupItensDeEstoquePecas.DataSource = viewModel.ItensDeEstoque;
      lookupItensDeEstoqueServicos.DataSource = viewModel.ItensDeEstoque;
      lookupContasDeEmail.DataSource = viewModel.ContasDeEmail;
    }

    public override void AtribuiDataBindings ()
    {
      // Lookup display texts use DataSourceUpdateMode.Never, so typing never writes a name back;
      // the model changes only through the SelectedId bindings below.
      lookupItensDeEstoquePecas.TextBox.DataBindings.Add( "Text", viewModel, "NomeDoItemDeEstoquePecas", true, DataSourceUpdateMode.Never );
      lookupItensDeEstoqueServicos.TextBox.DataBindings.Add( "Text", viewModel, "NomeDoItemDeEstoqueServicos", true, DataSourceUpdateMode.Never );
      ckLeituraAtiva.DataBindings.Add( "Checked", viewModel, "LeituraAtiva", true, DataSourceUpdateMode.OnPropertyChanged );
      // Interval values are shown with the "#,##0" format and pushed to the model on every
      // property change.
      tbIntervaloEntreLeituras.DataBindings.Add( "Text", viewModel, "IntervaloEntreLeituras", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0" );
      ckRetornoFornecedoresAtivo.DataBindings.Add( "Checked", viewModel, "RetornoFornecedoresAtivo", true, DataSourceUpdateMode.OnPropertyChanged );
      tbIntervaloEntreRetornosFornecedores.DataBindings.Add( "Text", viewModel, "IntervaloEntreRetornosFornecedores", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0" );
      ckRetornoClientesAtivo.DataBindings.Add( "Checked", viewModel, "RetornoClientesAtivo", true, DataSourceUpdateMode.OnPropertyChanged );
      tbIntervaloEntreRetornosClientes.DataBindings.Add( "Text", viewModel, "IntervaloEntreRetornosClientes", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0" );
      ckNotificacaoAtiva.DataBindings.Add( "Checked", viewModel, "NotificacaoAtiva", true, DataSourceUpdateMode.OnPropertyChanged );
      lookupContasDeEmail.TextBox.DataBindings.Add( "Text", viewModel, "NomeDaContaDeEmail", true, DataSourceUpdateMode.Never );
      tbEmailsANotificar.DataBindings.Add( "Text", viewModel, "EmailsANotificar", true, DataSourceUpdateMode.OnPropertyChanged );
      lookupItensDeEstoquePecas.DataBindings.Add( "SelectedId", viewModel, "IdItemDeEstoquePecas", true, DataSourceUpdateMode.OnPropertyChanged );
      lookupItensDeEstoqueServicos.DataBindings.Add( "SelectedId", viewModel, "IdItemDeEstoqueServicos", true, DataSourceUpdateMode.OnPropertyChanged );
      lookupContasDeEmail.DataBindings.Add( "SelectedId", viewModel, "IdContaDeEmail", true, DataSourceUpdateMode.OnPropertyChanged );

      // The three origin labels are enabled only while ModoEdicao is true, and the keyboard
      // handler checks Enabled, so shortcuts follow the same rule.
      lbIncluirOrigem.DataBindings.Add( "Enabled", viewModel, "ModoEdicao" );
      lbAlterarOrigem.DataBindings.Add( "Enabled", viewModel, "ModoEdicao" );
      lbExcluirOrigem.DataBindings.Add( "Enabled", viewModel, "ModoEdicao" );
    }

    public override void AplicaModoConsulta ()
    {
      base.AplicaModoConsulta( this );
      // Consulta mode keeps Cancel visible and renames it "Fechar" so the read-only form can still
      // be closed.
      btCancelar.Visible = true;
      btCancelar.Text = "Fechar";
    }

    public bool EditaOrigem(DataTransfer.DTO.ParametrosDeIntegracaoFrotasDTO.Origem origem)
    {
      // The dialog is disposed when the method returns; the result is true only when it closes
      // with OK.
      using var form = new OrigemDeIntegracaoView( origem );
      return form.ShowDialog() == DialogResult.OK;
    }

    private void ParametrosDeIntegracaoFrotasView_Load ( object sender, EventArgs e )
    {
      AtribuiDataSources();
      AtribuiDataBindings();
      // Cleared after binding so no origin row starts out selected.
      gridOrigens.ClearSelection();

      if ( viewModel.ModoConsulta )
        AplicaModoConsulta();
    }

    private void btSalvar_Click ( object sender, EventArgs e )
    {
      viewModel.SalvaParametros();
    }

    private void numericTextBox_Validating ( object sender, CancelEventArgs e )
    {
      var textBox = sender as TextBox;

      // Only tbIntervaloEntreLeituras is wired to this handler; an empty box becomes "0" before
      // the value is bound.
      if ( string.IsNullOrEmpty( textBox.Text ) )
        textBox.Text = "0";
    }

    private void gridOrigens_Leave ( object sender, EventArgs e )
    {
      gridOrigens.ClearSelection();
    }

    private void gridOrigens_KeyDown ( object sender, KeyEventArgs e )
    {
      // Insert maps to include, F2 to alter and Delete to exclude; each fires only while its label
      // is enabled, and Delete also needs the grid to have focus.
      if ( e.KeyCode == Keys.Insert && lbIncluirOrigem.Enabled )
      {
        lbIncluirOrigem_Click( lbIncluirOrigem, null );
        return;
      }

      if ( e.KeyCode == Keys.F2 && lbAlterarOrigem.Enabled )
      {
        lbAlterarOrigem_Click( lbAlterarOrigem, null );
        return;
      }

      if ( e.KeyCode == Keys.Delete && gridOrigens.Focused && lbExcluirOrigem.Enabled )
      {
        lbExcluirOrigem_Click( lbExcluirOrigem, null );
        return;
      }
    }

    private void gridOrigens_CellDoubleClick ( object sender, DataGridViewCellEventArgs e )
    {
      lbAlterarOrigem_Click( lbExcluirOrigem, null );
    }

    private void lbIncluirOrigem_Click ( object sender, EventArgs e )
    {
      viewModel.IncluiOrigem();
      // Selects the last row; with 3 rows that is index 2.
      DataGridFacilities.SelectRow( gridOrigens, gridOrigens.RowCount - 1 );
    }

    private void lbAlterarOrigem_Click ( object sender, EventArgs e )
    {
      viewModel.AlteraOrigem( DataGridFacilities.SelectedIndex( gridOrigens ) );
      DataGridFacilities.SelectRow( gridOrigens, DataGridFacilities.SelectedIndex( gridOrigens ) );
    }

    private void lbExcluirOrigem_Click ( object sender, EventArgs e )
    {
      // The index is read before deleting so the same position is reselected; deleting row 1 of 3
      // selects the row that moved into position 1.
      var selectedRow = DataGridFacilities.SelectedIndex( gridOrigens );
      viewModel.ExcluiOrigem( selectedRow );
      DataGridFacilities.SelectRow( gridOrigens, selectedRow );
    }
  }
}
