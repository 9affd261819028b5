namespace VelleLia.Frotas
{
  partial class ParametrosDeIntegracaoFrotasView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose ( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
      this.tooltip = new System.Windows.Forms.ToolTip(this.components);
      this.gridOrigens = new System.Windows.Forms.DataGridView();
      this.NomeDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NomeDoServidor = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NomeDoBancoDeDados = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.origensBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tbEmailsANotificar = new System.Windows.Forms.TextBox();
      this.btCancelar = new System.Windows.Forms.Button();
      this.btSalvar = new System.Windows.Forms.Button();
      this.codigoDoTalhaoDataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoDoTalhaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idOrdemDeServicoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idLavouraDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idEmpresaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.selectedDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataPlanejadoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataOrdemDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sequenciaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idTalhaoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDoTalhaoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idVariedadeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaMaximaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.isSummaryDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.idOrdemDeServicoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idLavouraDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idEmpresaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.selectedDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataPlanejadoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataOrdemDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sequenciaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idTalhaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDoTalhaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idVariedadeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaMaximaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.isSummaryDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.idOrdemDeServicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idLavouraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idEmpresaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataPlanejadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataOrdemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sequenciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idTalhaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDoTalhaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.idVariedadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nomeDaVariedadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaMaximaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.areaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.isSummaryDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
      this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
      this.panelDados = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.ckRetornoClientesAtivo = new System.Windows.Forms.CheckBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.tbIntervaloEntreRetornosClientes = new GRBase.components.NumericTextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.ckRetornoFornecedoresAtivo = new System.Windows.Forms.CheckBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.tbIntervaloEntreRetornosFornecedores = new GRBase.components.NumericTextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.panelOrigens = new System.Windows.Forms.Panel();
      this.lbAlterarOrigem = new System.Windows.Forms.Label();
      this.lbExcluirOrigem = new System.Windows.Forms.Label();
      this.lbIncluirOrigem = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.panelLeitura = new System.Windows.Forms.Panel();
      this.ckLeituraAtiva = new System.Windows.Forms.CheckBox();
      this.label29 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.tbIntervaloEntreLeituras = new GRBase.components.NumericTextBox();
      this.label23 = new System.Windows.Forms.Label();
      this.panelOrdensDeCompra = new System.Windows.Forms.Panel();
      this.lookupItensDeEstoqueServicos = new GRBase.components.LookupTextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.lookupItensDeEstoquePecas = new GRBase.components.LookupTextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.panelNotificacoes = new System.Windows.Forms.Panel();
      this.lookupContasDeEmail = new GRBase.components.LookupTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.ckNotificacaoAtiva = new System.Windows.Forms.CheckBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.gridOrigens)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.origensBindingSource)).BeginInit();
      this.panelExterno.SuspendLayout();
      this.panelBotoes.SuspendLayout();
      this.panelDados.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panelOrigens.SuspendLayout();
      this.panelLeitura.SuspendLayout();
      this.panelOrdensDeCompra.SuspendLayout();
      this.panelNotificacoes.SuspendLayout();
      this.SuspendLayout();
      // 
      // gridOrigens
      // 
      this.gridOrigens.AllowUserToAddRows = false;
      this.gridOrigens.AllowUserToDeleteRows = false;
      this.gridOrigens.AllowUserToResizeRows = false;
      this.gridOrigens.AutoGenerateColumns = false;
      this.gridOrigens.BackgroundColor = System.Drawing.Color.White;
      this.gridOrigens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.gridOrigens.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
      this.gridOrigens.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
      dataGridViewCellStyle17.BackColor = System.Drawing.Color.WhiteSmoke;
      dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.gridOrigens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
      this.gridOrigens.ColumnHeadersHeight = 18;
      this.gridOrigens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.gridOrigens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeDoCliente,
            this.NomeDoServidor,
            this.NomeDoBancoDeDados});
      this.gridOrigens.DataSource = this.origensBindingSource;
      dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
      dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.gridOrigens.DefaultCellStyle = dataGridViewCellStyle18;
      this.gridOrigens.GridColor = System.Drawing.SystemColors.ControlLight;
      this.gridOrigens.Location = new System.Drawing.Point(1, 24);
      this.gridOrigens.Margin = new System.Windows.Forms.Padding(0);
      this.gridOrigens.MultiSelect = false;
      this.gridOrigens.Name = "gridOrigens";
      this.gridOrigens.RowHeadersVisible = false;
      this.gridOrigens.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      this.gridOrigens.RowsDefaultCellStyle = dataGridViewCellStyle24;
      this.gridOrigens.RowTemplate.Height = 18;
      this.gridOrigens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.gridOrigens.ShowEditingIcon = false;
      this.gridOrigens.ShowRowErrors = false;
      this.gridOrigens.Size = new System.Drawing.Size(731, 256);
      this.gridOrigens.TabIndex = 4;
      this.gridOrigens.TabStop = false;
      this.gridOrigens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridOrigens_CellDoubleClick);
      this.gridOrigens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridOrigens_KeyDown);
      this.gridOrigens.Leave += new System.EventHandler(this.gridOrigens_Leave);
      // 
      // NomeDoCliente
      // 
      this.NomeDoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.NomeDoCliente.DataPropertyName = "NomeDoCliente";
      dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.NomeDoCliente.DefaultCellStyle = dataGridViewCellStyle27;
      this.NomeDoCliente.FillWeight = 65F;
      this.NomeDoCliente.HeaderText = "Cliente";
      this.NomeDoCliente.Name = "NomeDoCliente";
      this.NomeDoCliente.ReadOnly = true;
      this.NomeDoCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // NomeDoServidor
      // 
      this.NomeDoServidor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.NomeDoServidor.DataPropertyName = "NomeDoServidor";
      dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.NomeDoServidor.DefaultCellStyle = dataGridViewCellStyle28;
      this.NomeDoServidor.FillWeight = 35F;
      this.NomeDoServidor.HeaderText = "Servidor";
      this.NomeDoServidor.Name = "NomeDoServidor";
      this.NomeDoServidor.ReadOnly = true;
      this.NomeDoServidor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // NomeDoBancoDeDados
      // 
      this.NomeDoBancoDeDados.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.NomeDoBancoDeDados.DataPropertyName = "NomeDoBancoDeDados";
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.NomeDoBancoDeDados.DefaultCellStyle = dataGridViewCellStyle1;
      this.NomeDoBancoDeDados.HeaderText = "Nome do Banco";
      this.NomeDoBancoDeDados.Name = "NomeDoBancoDeDados";
      this.NomeDoBancoDeDados.ReadOnly = true;
      this.NomeDoBancoDeDados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.NomeDoBancoDeDados.Width = 87;
      // 
      // origensBindingSource
      // 
      this.origensBindingSource.DataSource = typeof(VelleLia.Frotas.ParametrosDeIntegracaoFrotasViewModel.OrigemClass);
      // 
      // tbEmailsANotificar
      // 
      this.tbEmailsANotificar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbEmailsANotificar.Location = new System.Drawing.Point(6, 105);
      this.tbEmailsANotificar.Margin = new System.Windows.Forms.Padding(0);
      this.tbEmailsANotificar.Multiline = true;
      this.tbEmailsANotificar.Name = "tbEmailsANotificar";
      this.tbEmailsANotificar.Size = new System.Drawing.Size(403, 31);
      this.tbEmailsANotificar.TabIndex = 6;
      // 
      // btCancelar
      // 
      this.btCancelar.AllowDrop = true;
      this.btCancelar.AutoSize = true;
      this.btCancelar.CausesValidation = false;
      this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btCancelar.Location = new System.Drawing.Point(680, 10);
      this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
      this.btCancelar.Name = "btCancelar";
      this.btCancelar.Size = new System.Drawing.Size(75, 23);
      this.btCancelar.TabIndex = 1;
      this.btCancelar.Text = "&Cancelar";
      this.btCancelar.UseVisualStyleBackColor = true;
      // 
      // btSalvar
      // 
      this.btSalvar.AutoSize = true;
      this.btSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btSalvar.Location = new System.Drawing.Point(602, 10);
      this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
      this.btSalvar.Name = "btSalvar";
      this.btSalvar.Size = new System.Drawing.Size(75, 23);
      this.btSalvar.TabIndex = 0;
      this.btSalvar.Text = "&Salvar";
      this.btSalvar.UseVisualStyleBackColor = true;
      this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn14
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn14.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn14.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn14.Name = "codigoDoTalhaoDataGridViewTextBoxColumn14";
      this.codigoDoTalhaoDataGridViewTextBoxColumn14.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn17
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn17.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn17.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn17.Name = "nomeDaVariedadeDataGridViewTextBoxColumn17";
      this.nomeDaVariedadeDataGridViewTextBoxColumn17.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn17
      // 
      this.areaDataGridViewTextBoxColumn17.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn17.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn17.Name = "areaDataGridViewTextBoxColumn17";
      this.areaDataGridViewTextBoxColumn17.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn13
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn13.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn13.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn13.Name = "codigoDoTalhaoDataGridViewTextBoxColumn13";
      this.codigoDoTalhaoDataGridViewTextBoxColumn13.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn16
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn16.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn16.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn16.Name = "nomeDaVariedadeDataGridViewTextBoxColumn16";
      this.nomeDaVariedadeDataGridViewTextBoxColumn16.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn16
      // 
      this.areaDataGridViewTextBoxColumn16.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn16.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn16.Name = "areaDataGridViewTextBoxColumn16";
      this.areaDataGridViewTextBoxColumn16.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn12
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn12.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn12.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn12.Name = "codigoDoTalhaoDataGridViewTextBoxColumn12";
      this.codigoDoTalhaoDataGridViewTextBoxColumn12.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn15
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn15.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn15.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn15.Name = "nomeDaVariedadeDataGridViewTextBoxColumn15";
      this.nomeDaVariedadeDataGridViewTextBoxColumn15.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn15
      // 
      this.areaDataGridViewTextBoxColumn15.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn15.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn15.Name = "areaDataGridViewTextBoxColumn15";
      this.areaDataGridViewTextBoxColumn15.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn11
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn11.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn11.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn11.Name = "codigoDoTalhaoDataGridViewTextBoxColumn11";
      this.codigoDoTalhaoDataGridViewTextBoxColumn11.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn14
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn14.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn14.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn14.Name = "nomeDaVariedadeDataGridViewTextBoxColumn14";
      this.nomeDaVariedadeDataGridViewTextBoxColumn14.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn14
      // 
      this.areaDataGridViewTextBoxColumn14.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn14.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn14.Name = "areaDataGridViewTextBoxColumn14";
      this.areaDataGridViewTextBoxColumn14.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn10
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn10.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn10.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn10.Name = "codigoDoTalhaoDataGridViewTextBoxColumn10";
      this.codigoDoTalhaoDataGridViewTextBoxColumn10.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn13
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn13.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn13.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn13.Name = "nomeDaVariedadeDataGridViewTextBoxColumn13";
      this.nomeDaVariedadeDataGridViewTextBoxColumn13.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn13
      // 
      this.areaDataGridViewTextBoxColumn13.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn13.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn13.Name = "areaDataGridViewTextBoxColumn13";
      this.areaDataGridViewTextBoxColumn13.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn9
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn9.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn9.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn9.Name = "codigoDoTalhaoDataGridViewTextBoxColumn9";
      this.codigoDoTalhaoDataGridViewTextBoxColumn9.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn12
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn12.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn12.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn12.Name = "nomeDaVariedadeDataGridViewTextBoxColumn12";
      this.nomeDaVariedadeDataGridViewTextBoxColumn12.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn12
      // 
      this.areaDataGridViewTextBoxColumn12.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn12.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn12.Name = "areaDataGridViewTextBoxColumn12";
      this.areaDataGridViewTextBoxColumn12.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn8
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn8.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn8.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn8.Name = "codigoDoTalhaoDataGridViewTextBoxColumn8";
      this.codigoDoTalhaoDataGridViewTextBoxColumn8.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn11
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn11.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn11.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn11.Name = "nomeDaVariedadeDataGridViewTextBoxColumn11";
      this.nomeDaVariedadeDataGridViewTextBoxColumn11.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn11
      // 
      this.areaDataGridViewTextBoxColumn11.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn11.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn11.Name = "areaDataGridViewTextBoxColumn11";
      this.areaDataGridViewTextBoxColumn11.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn7
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn7.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn7.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn7.Name = "codigoDoTalhaoDataGridViewTextBoxColumn7";
      this.codigoDoTalhaoDataGridViewTextBoxColumn7.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn10
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn10.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn10.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn10.Name = "nomeDaVariedadeDataGridViewTextBoxColumn10";
      this.nomeDaVariedadeDataGridViewTextBoxColumn10.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn10
      // 
      this.areaDataGridViewTextBoxColumn10.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn10.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn10.Name = "areaDataGridViewTextBoxColumn10";
      this.areaDataGridViewTextBoxColumn10.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn6
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn6.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn6.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn6.Name = "codigoDoTalhaoDataGridViewTextBoxColumn6";
      this.codigoDoTalhaoDataGridViewTextBoxColumn6.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn9
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn9.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn9.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn9.Name = "nomeDaVariedadeDataGridViewTextBoxColumn9";
      this.nomeDaVariedadeDataGridViewTextBoxColumn9.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn9
      // 
      this.areaDataGridViewTextBoxColumn9.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn9.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn9.Name = "areaDataGridViewTextBoxColumn9";
      this.areaDataGridViewTextBoxColumn9.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn5
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn5.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn5.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn5.Name = "codigoDoTalhaoDataGridViewTextBoxColumn5";
      this.codigoDoTalhaoDataGridViewTextBoxColumn5.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn8
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn8.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn8.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn8.Name = "nomeDaVariedadeDataGridViewTextBoxColumn8";
      this.nomeDaVariedadeDataGridViewTextBoxColumn8.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn8
      // 
      this.areaDataGridViewTextBoxColumn8.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn8.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn8.Name = "areaDataGridViewTextBoxColumn8";
      this.areaDataGridViewTextBoxColumn8.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn4
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn4.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn4.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn4.Name = "codigoDoTalhaoDataGridViewTextBoxColumn4";
      this.codigoDoTalhaoDataGridViewTextBoxColumn4.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn7
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn7.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn7.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn7.Name = "nomeDaVariedadeDataGridViewTextBoxColumn7";
      this.nomeDaVariedadeDataGridViewTextBoxColumn7.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn7
      // 
      this.areaDataGridViewTextBoxColumn7.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn7.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn7.Name = "areaDataGridViewTextBoxColumn7";
      this.areaDataGridViewTextBoxColumn7.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn3
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn3.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn3.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn3.Name = "codigoDoTalhaoDataGridViewTextBoxColumn3";
      this.codigoDoTalhaoDataGridViewTextBoxColumn3.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn6
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn6.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn6.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn6.Name = "nomeDaVariedadeDataGridViewTextBoxColumn6";
      this.nomeDaVariedadeDataGridViewTextBoxColumn6.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn6
      // 
      this.areaDataGridViewTextBoxColumn6.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn6.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn6.Name = "areaDataGridViewTextBoxColumn6";
      this.areaDataGridViewTextBoxColumn6.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn2
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn2.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn2.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn2.Name = "codigoDoTalhaoDataGridViewTextBoxColumn2";
      this.codigoDoTalhaoDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn5
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn5.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn5.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn5.Name = "nomeDaVariedadeDataGridViewTextBoxColumn5";
      this.nomeDaVariedadeDataGridViewTextBoxColumn5.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn5
      // 
      this.areaDataGridViewTextBoxColumn5.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn5.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn5.Name = "areaDataGridViewTextBoxColumn5";
      this.areaDataGridViewTextBoxColumn5.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn1
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn1.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn1.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn1.Name = "codigoDoTalhaoDataGridViewTextBoxColumn1";
      this.codigoDoTalhaoDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn4
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn4.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn4.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn4.Name = "nomeDaVariedadeDataGridViewTextBoxColumn4";
      this.nomeDaVariedadeDataGridViewTextBoxColumn4.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn4
      // 
      this.areaDataGridViewTextBoxColumn4.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn4.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn4.Name = "areaDataGridViewTextBoxColumn4";
      this.areaDataGridViewTextBoxColumn4.ReadOnly = true;
      // 
      // codigoDoTalhaoDataGridViewTextBoxColumn
      // 
      this.codigoDoTalhaoDataGridViewTextBoxColumn.DataPropertyName = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn.HeaderText = "CodigoDoTalhao";
      this.codigoDoTalhaoDataGridViewTextBoxColumn.Name = "codigoDoTalhaoDataGridViewTextBoxColumn";
      this.codigoDoTalhaoDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn3
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn3.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn3.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn3.Name = "nomeDaVariedadeDataGridViewTextBoxColumn3";
      this.nomeDaVariedadeDataGridViewTextBoxColumn3.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn3
      // 
      this.areaDataGridViewTextBoxColumn3.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn3.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn3.Name = "areaDataGridViewTextBoxColumn3";
      this.areaDataGridViewTextBoxColumn3.ReadOnly = true;
      // 
      // idOrdemDeServicoDataGridViewTextBoxColumn2
      // 
      this.idOrdemDeServicoDataGridViewTextBoxColumn2.DataPropertyName = "IdOrdemDeServico";
      this.idOrdemDeServicoDataGridViewTextBoxColumn2.HeaderText = "IdOrdemDeServico";
      this.idOrdemDeServicoDataGridViewTextBoxColumn2.Name = "idOrdemDeServicoDataGridViewTextBoxColumn2";
      this.idOrdemDeServicoDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // idLavouraDataGridViewTextBoxColumn2
      // 
      this.idLavouraDataGridViewTextBoxColumn2.DataPropertyName = "IdLavoura";
      this.idLavouraDataGridViewTextBoxColumn2.HeaderText = "IdLavoura";
      this.idLavouraDataGridViewTextBoxColumn2.Name = "idLavouraDataGridViewTextBoxColumn2";
      this.idLavouraDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // idEmpresaDataGridViewTextBoxColumn2
      // 
      this.idEmpresaDataGridViewTextBoxColumn2.DataPropertyName = "IdEmpresa";
      this.idEmpresaDataGridViewTextBoxColumn2.HeaderText = "IdEmpresa";
      this.idEmpresaDataGridViewTextBoxColumn2.Name = "idEmpresaDataGridViewTextBoxColumn2";
      this.idEmpresaDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // selectedDataGridViewCheckBoxColumn2
      // 
      this.selectedDataGridViewCheckBoxColumn2.DataPropertyName = "Selected";
      this.selectedDataGridViewCheckBoxColumn2.HeaderText = "Selected";
      this.selectedDataGridViewCheckBoxColumn2.Name = "selectedDataGridViewCheckBoxColumn2";
      this.selectedDataGridViewCheckBoxColumn2.ReadOnly = true;
      // 
      // dataPlanejadoDataGridViewTextBoxColumn2
      // 
      this.dataPlanejadoDataGridViewTextBoxColumn2.DataPropertyName = "DataPlanejado";
      this.dataPlanejadoDataGridViewTextBoxColumn2.HeaderText = "DataPlanejado";
      this.dataPlanejadoDataGridViewTextBoxColumn2.Name = "dataPlanejadoDataGridViewTextBoxColumn2";
      this.dataPlanejadoDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // dataOrdemDataGridViewTextBoxColumn2
      // 
      this.dataOrdemDataGridViewTextBoxColumn2.DataPropertyName = "DataOrdem";
      this.dataOrdemDataGridViewTextBoxColumn2.HeaderText = "DataOrdem";
      this.dataOrdemDataGridViewTextBoxColumn2.Name = "dataOrdemDataGridViewTextBoxColumn2";
      this.dataOrdemDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // sequenciaDataGridViewTextBoxColumn2
      // 
      this.sequenciaDataGridViewTextBoxColumn2.DataPropertyName = "Sequencia";
      this.sequenciaDataGridViewTextBoxColumn2.HeaderText = "Sequencia";
      this.sequenciaDataGridViewTextBoxColumn2.Name = "sequenciaDataGridViewTextBoxColumn2";
      this.sequenciaDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // idTalhaoDataGridViewTextBoxColumn2
      // 
      this.idTalhaoDataGridViewTextBoxColumn2.DataPropertyName = "IdTalhao";
      this.idTalhaoDataGridViewTextBoxColumn2.HeaderText = "IdTalhao";
      this.idTalhaoDataGridViewTextBoxColumn2.Name = "idTalhaoDataGridViewTextBoxColumn2";
      this.idTalhaoDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // nomeDoTalhaoDataGridViewTextBoxColumn2
      // 
      this.nomeDoTalhaoDataGridViewTextBoxColumn2.DataPropertyName = "NomeDoTalhao";
      this.nomeDoTalhaoDataGridViewTextBoxColumn2.HeaderText = "NomeDoTalhao";
      this.nomeDoTalhaoDataGridViewTextBoxColumn2.Name = "nomeDoTalhaoDataGridViewTextBoxColumn2";
      this.nomeDoTalhaoDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // idVariedadeDataGridViewTextBoxColumn2
      // 
      this.idVariedadeDataGridViewTextBoxColumn2.DataPropertyName = "IdVariedade";
      this.idVariedadeDataGridViewTextBoxColumn2.HeaderText = "IdVariedade";
      this.idVariedadeDataGridViewTextBoxColumn2.Name = "idVariedadeDataGridViewTextBoxColumn2";
      this.idVariedadeDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn2
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn2.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn2.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn2.Name = "nomeDaVariedadeDataGridViewTextBoxColumn2";
      this.nomeDaVariedadeDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // areaMaximaDataGridViewTextBoxColumn2
      // 
      this.areaMaximaDataGridViewTextBoxColumn2.DataPropertyName = "AreaMaxima";
      this.areaMaximaDataGridViewTextBoxColumn2.HeaderText = "AreaMaxima";
      this.areaMaximaDataGridViewTextBoxColumn2.Name = "areaMaximaDataGridViewTextBoxColumn2";
      this.areaMaximaDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn2
      // 
      this.areaDataGridViewTextBoxColumn2.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn2.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn2.Name = "areaDataGridViewTextBoxColumn2";
      this.areaDataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // isSummaryDataGridViewCheckBoxColumn2
      // 
      this.isSummaryDataGridViewCheckBoxColumn2.DataPropertyName = "IsSummary";
      this.isSummaryDataGridViewCheckBoxColumn2.HeaderText = "IsSummary";
      this.isSummaryDataGridViewCheckBoxColumn2.Name = "isSummaryDataGridViewCheckBoxColumn2";
      this.isSummaryDataGridViewCheckBoxColumn2.ReadOnly = true;
      // 
      // idOrdemDeServicoDataGridViewTextBoxColumn1
      // 
      this.idOrdemDeServicoDataGridViewTextBoxColumn1.DataPropertyName = "IdOrdemDeServico";
      this.idOrdemDeServicoDataGridViewTextBoxColumn1.HeaderText = "IdOrdemDeServico";
      this.idOrdemDeServicoDataGridViewTextBoxColumn1.Name = "idOrdemDeServicoDataGridViewTextBoxColumn1";
      this.idOrdemDeServicoDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // idLavouraDataGridViewTextBoxColumn1
      // 
      this.idLavouraDataGridViewTextBoxColumn1.DataPropertyName = "IdLavoura";
      this.idLavouraDataGridViewTextBoxColumn1.HeaderText = "IdLavoura";
      this.idLavouraDataGridViewTextBoxColumn1.Name = "idLavouraDataGridViewTextBoxColumn1";
      this.idLavouraDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // idEmpresaDataGridViewTextBoxColumn1
      // 
      this.idEmpresaDataGridViewTextBoxColumn1.DataPropertyName = "IdEmpresa";
      this.idEmpresaDataGridViewTextBoxColumn1.HeaderText = "IdEmpresa";
      this.idEmpresaDataGridViewTextBoxColumn1.Name = "idEmpresaDataGridViewTextBoxColumn1";
      this.idEmpresaDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // selectedDataGridViewCheckBoxColumn1
      // 
      this.selectedDataGridViewCheckBoxColumn1.DataPropertyName = "Selected";
      this.selectedDataGridViewCheckBoxColumn1.HeaderText = "Selected";
      this.selectedDataGridViewCheckBoxColumn1.Name = "selectedDataGridViewCheckBoxColumn1";
      this.selectedDataGridViewCheckBoxColumn1.ReadOnly = true;
      // 
      // dataPlanejadoDataGridViewTextBoxColumn1
      // 
      this.dataPlanejadoDataGridViewTextBoxColumn1.DataPropertyName = "DataPlanejado";
      this.dataPlanejadoDataGridViewTextBoxColumn1.HeaderText = "DataPlanejado";
      this.dataPlanejadoDataGridViewTextBoxColumn1.Name = "dataPlanejadoDataGridViewTextBoxColumn1";
      this.dataPlanejadoDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // dataOrdemDataGridViewTextBoxColumn1
      // 
      this.dataOrdemDataGridViewTextBoxColumn1.DataPropertyName = "DataOrdem";
      this.dataOrdemDataGridViewTextBoxColumn1.HeaderText = "DataOrdem";
      this.dataOrdemDataGridViewTextBoxColumn1.Name = "dataOrdemDataGridViewTextBoxColumn1";
      this.dataOrdemDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // sequenciaDataGridViewTextBoxColumn1
      // 
      this.sequenciaDataGridViewTextBoxColumn1.DataPropertyName = "Sequencia";
      this.sequenciaDataGridViewTextBoxColumn1.HeaderText = "Sequencia";
      this.sequenciaDataGridViewTextBoxColumn1.Name = "sequenciaDataGridViewTextBoxColumn1";
      this.sequenciaDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // idTalhaoDataGridViewTextBoxColumn1
      // 
      this.idTalhaoDataGridViewTextBoxColumn1.DataPropertyName = "IdTalhao";
      this.idTalhaoDataGridViewTextBoxColumn1.HeaderText = "IdTalhao";
      this.idTalhaoDataGridViewTextBoxColumn1.Name = "idTalhaoDataGridViewTextBoxColumn1";
      this.idTalhaoDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // nomeDoTalhaoDataGridViewTextBoxColumn1
      // 
      this.nomeDoTalhaoDataGridViewTextBoxColumn1.DataPropertyName = "NomeDoTalhao";
      this.nomeDoTalhaoDataGridViewTextBoxColumn1.HeaderText = "NomeDoTalhao";
      this.nomeDoTalhaoDataGridViewTextBoxColumn1.Name = "nomeDoTalhaoDataGridViewTextBoxColumn1";
      this.nomeDoTalhaoDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // idVariedadeDataGridViewTextBoxColumn1
      // 
      this.idVariedadeDataGridViewTextBoxColumn1.DataPropertyName = "IdVariedade";
      this.idVariedadeDataGridViewTextBoxColumn1.HeaderText = "IdVariedade";
      this.idVariedadeDataGridViewTextBoxColumn1.Name = "idVariedadeDataGridViewTextBoxColumn1";
      this.idVariedadeDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn1
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn1.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn1.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn1.Name = "nomeDaVariedadeDataGridViewTextBoxColumn1";
      this.nomeDaVariedadeDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // areaMaximaDataGridViewTextBoxColumn1
      // 
      this.areaMaximaDataGridViewTextBoxColumn1.DataPropertyName = "AreaMaxima";
      this.areaMaximaDataGridViewTextBoxColumn1.HeaderText = "AreaMaxima";
      this.areaMaximaDataGridViewTextBoxColumn1.Name = "areaMaximaDataGridViewTextBoxColumn1";
      this.areaMaximaDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn1
      // 
      this.areaDataGridViewTextBoxColumn1.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn1.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn1.Name = "areaDataGridViewTextBoxColumn1";
      this.areaDataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // isSummaryDataGridViewCheckBoxColumn1
      // 
      this.isSummaryDataGridViewCheckBoxColumn1.DataPropertyName = "IsSummary";
      this.isSummaryDataGridViewCheckBoxColumn1.HeaderText = "IsSummary";
      this.isSummaryDataGridViewCheckBoxColumn1.Name = "isSummaryDataGridViewCheckBoxColumn1";
      this.isSummaryDataGridViewCheckBoxColumn1.ReadOnly = true;
      // 
      // idOrdemDeServicoDataGridViewTextBoxColumn
      // 
      this.idOrdemDeServicoDataGridViewTextBoxColumn.DataPropertyName = "IdOrdemDeServico";
      this.idOrdemDeServicoDataGridViewTextBoxColumn.HeaderText = "IdOrdemDeServico";
      this.idOrdemDeServicoDataGridViewTextBoxColumn.Name = "idOrdemDeServicoDataGridViewTextBoxColumn";
      this.idOrdemDeServicoDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // idLavouraDataGridViewTextBoxColumn
      // 
      this.idLavouraDataGridViewTextBoxColumn.DataPropertyName = "IdLavoura";
      this.idLavouraDataGridViewTextBoxColumn.HeaderText = "IdLavoura";
      this.idLavouraDataGridViewTextBoxColumn.Name = "idLavouraDataGridViewTextBoxColumn";
      this.idLavouraDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // idEmpresaDataGridViewTextBoxColumn
      // 
      this.idEmpresaDataGridViewTextBoxColumn.DataPropertyName = "IdEmpresa";
      this.idEmpresaDataGridViewTextBoxColumn.HeaderText = "IdEmpresa";
      this.idEmpresaDataGridViewTextBoxColumn.Name = "idEmpresaDataGridViewTextBoxColumn";
      this.idEmpresaDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // selectedDataGridViewCheckBoxColumn
      // 
      this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
      this.selectedDataGridViewCheckBoxColumn.HeaderText = "Selected";
      this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
      this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
      // 
      // dataPlanejadoDataGridViewTextBoxColumn
      // 
      this.dataPlanejadoDataGridViewTextBoxColumn.DataPropertyName = "DataPlanejado";
      this.dataPlanejadoDataGridViewTextBoxColumn.HeaderText = "DataPlanejado";
      this.dataPlanejadoDataGridViewTextBoxColumn.Name = "dataPlanejadoDataGridViewTextBoxColumn";
      this.dataPlanejadoDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // dataOrdemDataGridViewTextBoxColumn
      // 
      this.dataOrdemDataGridViewTextBoxColumn.DataPropertyName = "DataOrdem";
      this.dataOrdemDataGridViewTextBoxColumn.HeaderText = "DataOrdem";
      this.dataOrdemDataGridViewTextBoxColumn.Name = "dataOrdemDataGridViewTextBoxColumn";
      this.dataOrdemDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // sequenciaDataGridViewTextBoxColumn
      // 
      this.sequenciaDataGridViewTextBoxColumn.DataPropertyName = "Sequencia";
      this.sequenciaDataGridViewTextBoxColumn.HeaderText = "Sequencia";
      this.sequenciaDataGridViewTextBoxColumn.Name = "sequenciaDataGridViewTextBoxColumn";
      this.sequenciaDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // idTalhaoDataGridViewTextBoxColumn
      // 
      this.idTalhaoDataGridViewTextBoxColumn.DataPropertyName = "IdTalhao";
      this.idTalhaoDataGridViewTextBoxColumn.HeaderText = "IdTalhao";
      this.idTalhaoDataGridViewTextBoxColumn.Name = "idTalhaoDataGridViewTextBoxColumn";
      this.idTalhaoDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // nomeDoTalhaoDataGridViewTextBoxColumn
      // 
      this.nomeDoTalhaoDataGridViewTextBoxColumn.DataPropertyName = "NomeDoTalhao";
      this.nomeDoTalhaoDataGridViewTextBoxColumn.HeaderText = "NomeDoTalhao";
      this.nomeDoTalhaoDataGridViewTextBoxColumn.Name = "nomeDoTalhaoDataGridViewTextBoxColumn";
      this.nomeDoTalhaoDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // idVariedadeDataGridViewTextBoxColumn
      // 
      this.idVariedadeDataGridViewTextBoxColumn.DataPropertyName = "IdVariedade";
      this.idVariedadeDataGridViewTextBoxColumn.HeaderText = "IdVariedade";
      this.idVariedadeDataGridViewTextBoxColumn.Name = "idVariedadeDataGridViewTextBoxColumn";
      this.idVariedadeDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // nomeDaVariedadeDataGridViewTextBoxColumn
      // 
      this.nomeDaVariedadeDataGridViewTextBoxColumn.DataPropertyName = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn.HeaderText = "NomeDaVariedade";
      this.nomeDaVariedadeDataGridViewTextBoxColumn.Name = "nomeDaVariedadeDataGridViewTextBoxColumn";
      this.nomeDaVariedadeDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // areaMaximaDataGridViewTextBoxColumn
      // 
      this.areaMaximaDataGridViewTextBoxColumn.DataPropertyName = "AreaMaxima";
      this.areaMaximaDataGridViewTextBoxColumn.HeaderText = "AreaMaxima";
      this.areaMaximaDataGridViewTextBoxColumn.Name = "areaMaximaDataGridViewTextBoxColumn";
      this.areaMaximaDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // areaDataGridViewTextBoxColumn
      // 
      this.areaDataGridViewTextBoxColumn.DataPropertyName = "Area";
      this.areaDataGridViewTextBoxColumn.HeaderText = "Area";
      this.areaDataGridViewTextBoxColumn.Name = "areaDataGridViewTextBoxColumn";
      this.areaDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // isSummaryDataGridViewCheckBoxColumn
      // 
      this.isSummaryDataGridViewCheckBoxColumn.DataPropertyName = "IsSummary";
      this.isSummaryDataGridViewCheckBoxColumn.HeaderText = "IsSummary";
      this.isSummaryDataGridViewCheckBoxColumn.Name = "isSummaryDataGridViewCheckBoxColumn";
      this.isSummaryDataGridViewCheckBoxColumn.ReadOnly = true;
      // 
      // panelExterno
      // 
      this.panelExterno.AutoSize = true;
      this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelExterno.CausesValidation = false;
      this.panelExterno.ColumnCount = 1;
      this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
      this.panelExterno.Controls.Add(this.panelDados, 0, 0);
      this.panelExterno.Location = new System.Drawing.Point(0, 0);
      this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
      this.panelExterno.Name = "panelExterno";
      this.panelExterno.Padding = new System.Windows.Forms.Padding(6);
      this.panelExterno.RowCount = 2;
      this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.panelExterno.Size = new System.Drawing.Size(767, 611);
      this.panelExterno.TabIndex = 0;
      // 
      // panelBotoes
      // 
      this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panelBotoes.CausesValidation = false;
      this.panelBotoes.Controls.Add(this.btCancelar);
      this.panelBotoes.Controls.Add(this.btSalvar);
      this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.panelBotoes.Location = new System.Drawing.Point(6, 572);
      this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
      this.panelBotoes.Name = "panelBotoes";
      this.panelBotoes.Size = new System.Drawing.Size(755, 33);
      this.panelBotoes.TabIndex = 1;
      // 
      // panelDados
      // 
      this.panelDados.AutoSize = true;
      this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelDados.BackColor = System.Drawing.Color.White;
      this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelDados.Controls.Add(this.panel2);
      this.panelDados.Controls.Add(this.panel1);
      this.panelDados.Controls.Add(this.panelOrigens);
      this.panelDados.Controls.Add(this.panelLeitura);
      this.panelDados.Controls.Add(this.panelOrdensDeCompra);
      this.panelDados.Controls.Add(this.panelNotificacoes);
      this.panelDados.Location = new System.Drawing.Point(6, 6);
      this.panelDados.Margin = new System.Windows.Forms.Padding(0);
      this.panelDados.Name = "panelDados";
      this.panelDados.Padding = new System.Windows.Forms.Padding(10, 10, 10, 2);
      this.panelDados.Size = new System.Drawing.Size(755, 566);
      this.panelDados.TabIndex = 0;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.White;
      this.panel2.Controls.Add(this.ckRetornoClientesAtivo);
      this.panel2.Controls.Add(this.label9);
      this.panel2.Controls.Add(this.label10);
      this.panel2.Controls.Add(this.label11);
      this.panel2.Controls.Add(this.tbIntervaloEntreRetornosClientes);
      this.panel2.Controls.Add(this.label12);
      this.panel2.Location = new System.Drawing.Point(11, 482);
      this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(300, 76);
      this.panel2.TabIndex = 3;
      // 
      // ckRetornoClientesAtivo
      // 
      this.ckRetornoClientesAtivo.AutoSize = true;
      this.ckRetornoClientesAtivo.Location = new System.Drawing.Point(57, 30);
      this.ckRetornoClientesAtivo.Name = "ckRetornoClientesAtivo";
      this.ckRetornoClientesAtivo.Size = new System.Drawing.Size(15, 14);
      this.ckRetornoClientesAtivo.TabIndex = 2;
      this.ckRetornoClientesAtivo.UseVisualStyleBackColor = true;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(1, 31);
      this.label9.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(36, 13);
      this.label9.TabIndex = 1;
      this.label9.Text = "Ativo:";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(106, 56);
      this.label10.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(44, 13);
      this.label10.TabIndex = 5;
      this.label10.Text = "minutos";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(1, 52);
      this.label11.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(55, 13);
      this.label11.TabIndex = 3;
      this.label11.Text = "Intervalo:";
      // 
      // tbIntervaloEntreRetornosClientes
      // 
      this.tbIntervaloEntreRetornosClientes.AllowedDecimalPlaces = 0;
      this.tbIntervaloEntreRetornosClientes.AllowGroupSeparator = false;
      this.tbIntervaloEntreRetornosClientes.AllowNegative = false;
      this.tbIntervaloEntreRetornosClientes.AllowSpace = false;
      this.tbIntervaloEntreRetornosClientes.CustomFormat = null;
      this.tbIntervaloEntreRetornosClientes.Location = new System.Drawing.Point(57, 48);
      this.tbIntervaloEntreRetornosClientes.Name = "tbIntervaloEntreRetornosClientes";
      this.tbIntervaloEntreRetornosClientes.Size = new System.Drawing.Size(47, 21);
      this.tbIntervaloEntreRetornosClientes.TabIndex = 4;
      // 
      // label12
      // 
      this.label12.BackColor = System.Drawing.SystemColors.Control;
      this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label12.ForeColor = System.Drawing.Color.Black;
      this.label12.Location = new System.Drawing.Point(1, 1);
      this.label12.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(297, 18);
      this.label12.TabIndex = 0;
      this.label12.Text = "Retorno faturamento/recebimento clientes";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.Controls.Add(this.ckRetornoFornecedoresAtivo);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.tbIntervaloEntreRetornosFornecedores);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Location = new System.Drawing.Point(10, 397);
      this.panel1.Margin = new System.Windows.Forms.Padding(0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(300, 76);
      this.panel1.TabIndex = 2;
      // 
      // ckRetornoFornecedoresAtivo
      // 
      this.ckRetornoFornecedoresAtivo.AutoSize = true;
      this.ckRetornoFornecedoresAtivo.Location = new System.Drawing.Point(57, 30);
      this.ckRetornoFornecedoresAtivo.Name = "ckRetornoFornecedoresAtivo";
      this.ckRetornoFornecedoresAtivo.Size = new System.Drawing.Size(15, 14);
      this.ckRetornoFornecedoresAtivo.TabIndex = 2;
      this.ckRetornoFornecedoresAtivo.UseVisualStyleBackColor = true;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(1, 31);
      this.label5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(36, 13);
      this.label5.TabIndex = 1;
      this.label5.Text = "Ativo:";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(106, 56);
      this.label6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(44, 13);
      this.label6.TabIndex = 5;
      this.label6.Text = "minutos";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(1, 52);
      this.label7.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(55, 13);
      this.label7.TabIndex = 3;
      this.label7.Text = "Intervalo:";
      // 
      // tbIntervaloEntreRetornosFornecedores
      // 
      this.tbIntervaloEntreRetornosFornecedores.AllowedDecimalPlaces = 0;
      this.tbIntervaloEntreRetornosFornecedores.AllowGroupSeparator = false;
      this.tbIntervaloEntreRetornosFornecedores.AllowNegative = false;
      this.tbIntervaloEntreRetornosFornecedores.AllowSpace = false;
      this.tbIntervaloEntreRetornosFornecedores.CustomFormat = null;
      this.tbIntervaloEntreRetornosFornecedores.Location = new System.Drawing.Point(57, 48);
      this.tbIntervaloEntreRetornosFornecedores.Name = "tbIntervaloEntreRetornosFornecedores";
      this.tbIntervaloEntreRetornosFornecedores.Size = new System.Drawing.Size(47, 21);
      this.tbIntervaloEntreRetornosFornecedores.TabIndex = 4;
      // 
      // label8
      // 
      this.label8.BackColor = System.Drawing.SystemColors.Control;
      this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.ForeColor = System.Drawing.Color.Black;
      this.label8.Location = new System.Drawing.Point(1, 1);
      this.label8.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(297, 18);
      this.label8.TabIndex = 0;
      this.label8.Text = "Retorno faturamento/pagamento fornecedores";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelOrigens
      // 
      this.panelOrigens.BackColor = System.Drawing.Color.White;
      this.panelOrigens.Controls.Add(this.lbAlterarOrigem);
      this.panelOrigens.Controls.Add(this.lbExcluirOrigem);
      this.panelOrigens.Controls.Add(this.lbIncluirOrigem);
      this.panelOrigens.Controls.Add(this.label14);
      this.panelOrigens.Controls.Add(this.gridOrigens);
      this.panelOrigens.Location = new System.Drawing.Point(10, 11);
      this.panelOrigens.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.panelOrigens.Name = "panelOrigens";
      this.panelOrigens.Size = new System.Drawing.Size(733, 284);
      this.panelOrigens.TabIndex = 0;
      // 
      // lbAlterarOrigem
      // 
      this.lbAlterarOrigem.AutoSize = true;
      this.lbAlterarOrigem.BackColor = System.Drawing.SystemColors.Control;
      this.lbAlterarOrigem.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbAlterarOrigem.ForeColor = System.Drawing.Color.Blue;
      this.lbAlterarOrigem.Location = new System.Drawing.Point(638, 4);
      this.lbAlterarOrigem.Name = "lbAlterarOrigem";
      this.lbAlterarOrigem.Size = new System.Drawing.Size(40, 13);
      this.lbAlterarOrigem.TabIndex = 2;
      this.lbAlterarOrigem.Text = "Alterar";
      this.lbAlterarOrigem.Click += new System.EventHandler(this.lbAlterarOrigem_Click);
      // 
      // lbExcluirOrigem
      // 
      this.lbExcluirOrigem.AutoSize = true;
      this.lbExcluirOrigem.BackColor = System.Drawing.SystemColors.Control;
      this.lbExcluirOrigem.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbExcluirOrigem.ForeColor = System.Drawing.Color.Blue;
      this.lbExcluirOrigem.Location = new System.Drawing.Point(691, 4);
      this.lbExcluirOrigem.Name = "lbExcluirOrigem";
      this.lbExcluirOrigem.Size = new System.Drawing.Size(38, 13);
      this.lbExcluirOrigem.TabIndex = 3;
      this.lbExcluirOrigem.Text = "Excluir";
      this.lbExcluirOrigem.Click += new System.EventHandler(this.lbExcluirOrigem_Click);
      // 
      // lbIncluirOrigem
      // 
      this.lbIncluirOrigem.AutoSize = true;
      this.lbIncluirOrigem.BackColor = System.Drawing.SystemColors.Control;
      this.lbIncluirOrigem.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbIncluirOrigem.ForeColor = System.Drawing.Color.Blue;
      this.lbIncluirOrigem.Location = new System.Drawing.Point(585, 4);
      this.lbIncluirOrigem.Name = "lbIncluirOrigem";
      this.lbIncluirOrigem.Size = new System.Drawing.Size(36, 13);
      this.lbIncluirOrigem.TabIndex = 1;
      this.lbIncluirOrigem.Text = "Incluir";
      this.lbIncluirOrigem.Click += new System.EventHandler(this.lbIncluirOrigem_Click);
      // 
      // label14
      // 
      this.label14.BackColor = System.Drawing.SystemColors.Control;
      this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label14.ForeColor = System.Drawing.Color.Black;
      this.label14.Location = new System.Drawing.Point(1, 1);
      this.label14.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(731, 18);
      this.label14.TabIndex = 0;
      this.label14.Text = "Bancos de dados de origem";
      this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelLeitura
      // 
      this.panelLeitura.BackColor = System.Drawing.Color.White;
      this.panelLeitura.Controls.Add(this.ckLeituraAtiva);
      this.panelLeitura.Controls.Add(this.label29);
      this.panelLeitura.Controls.Add(this.label28);
      this.panelLeitura.Controls.Add(this.label24);
      this.panelLeitura.Controls.Add(this.tbIntervaloEntreLeituras);
      this.panelLeitura.Controls.Add(this.label23);
      this.panelLeitura.Location = new System.Drawing.Point(9, 312);
      this.panelLeitura.Margin = new System.Windows.Forms.Padding(0);
      this.panelLeitura.Name = "panelLeitura";
      this.panelLeitura.Size = new System.Drawing.Size(299, 76);
      this.panelLeitura.TabIndex = 1;
      // 
      // ckLeituraAtiva
      // 
      this.ckLeituraAtiva.AutoSize = true;
      this.ckLeituraAtiva.Location = new System.Drawing.Point(57, 30);
      this.ckLeituraAtiva.Name = "ckLeituraAtiva";
      this.ckLeituraAtiva.Size = new System.Drawing.Size(15, 14);
      this.ckLeituraAtiva.TabIndex = 2;
      this.ckLeituraAtiva.UseVisualStyleBackColor = true;
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.label29.Location = new System.Drawing.Point(1, 31);
      this.label29.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(36, 13);
      this.label29.TabIndex = 1;
      this.label29.Text = "Ativa:";
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Location = new System.Drawing.Point(106, 56);
      this.label28.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(44, 13);
      this.label28.TabIndex = 5;
      this.label28.Text = "minutos";
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Location = new System.Drawing.Point(1, 52);
      this.label24.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(55, 13);
      this.label24.TabIndex = 3;
      this.label24.Text = "Intervalo:";
      // 
      // tbIntervaloEntreLeituras
      // 
      this.tbIntervaloEntreLeituras.AllowedDecimalPlaces = 0;
      this.tbIntervaloEntreLeituras.AllowGroupSeparator = false;
      this.tbIntervaloEntreLeituras.AllowNegative = false;
      this.tbIntervaloEntreLeituras.AllowSpace = false;
      this.tbIntervaloEntreLeituras.CustomFormat = null;
      this.tbIntervaloEntreLeituras.Location = new System.Drawing.Point(57, 48);
      this.tbIntervaloEntreLeituras.Name = "tbIntervaloEntreLeituras";
      this.tbIntervaloEntreLeituras.Size = new System.Drawing.Size(47, 21);
      this.tbIntervaloEntreLeituras.TabIndex = 4;
      this.tbIntervaloEntreLeituras.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
      // 
      // label23
      // 
      this.label23.BackColor = System.Drawing.SystemColors.Control;
      this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label23.ForeColor = System.Drawing.Color.Black;
      this.label23.Location = new System.Drawing.Point(1, 1);
      this.label23.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(297, 18);
      this.label23.TabIndex = 0;
      this.label23.Text = "Leitura das ordens de serviço";
      this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelOrdensDeCompra
      // 
      this.panelOrdensDeCompra.BackColor = System.Drawing.Color.White;
      this.panelOrdensDeCompra.Controls.Add(this.lookupItensDeEstoqueServicos);
      this.panelOrdensDeCompra.Controls.Add(this.label3);
      this.panelOrdensDeCompra.Controls.Add(this.lookupItensDeEstoquePecas);
      this.panelOrdensDeCompra.Controls.Add(this.label4);
      this.panelOrdensDeCompra.Controls.Add(this.label19);
      this.panelOrdensDeCompra.Location = new System.Drawing.Point(321, 466);
      this.panelOrdensDeCompra.Margin = new System.Windows.Forms.Padding(0);
      this.panelOrdensDeCompra.Name = "panelOrdensDeCompra";
      this.panelOrdensDeCompra.Size = new System.Drawing.Size(422, 92);
      this.panelOrdensDeCompra.TabIndex = 5;
      // 
      // lookupItensDeEstoqueServicos
      // 
      this.lookupItensDeEstoqueServicos.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.lookupItensDeEstoqueServicos.DataSource = null;
      this.lookupItensDeEstoqueServicos.IsIdVisible = false;
      this.lookupItensDeEstoqueServicos.IsNullableId = false;
      this.lookupItensDeEstoqueServicos.Location = new System.Drawing.Point(115, 59);
      this.lookupItensDeEstoqueServicos.LookupHeight = 198;
      this.lookupItensDeEstoqueServicos.Name = "lookupItensDeEstoqueServicos";
      this.lookupItensDeEstoqueServicos.NextControl = this.ckLeituraAtiva;
      this.lookupItensDeEstoqueServicos.SelectedId = ((int?)(0));
      this.lookupItensDeEstoqueServicos.Size = new System.Drawing.Size(294, 21);
      this.lookupItensDeEstoqueServicos.TabIndex = 4;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(1, 63);
      this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(108, 13);
      this.label3.TabIndex = 3;
      this.label3.Text = "Descrição serviços: *";
      // 
      // lookupItensDeEstoquePecas
      // 
      this.lookupItensDeEstoquePecas.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.lookupItensDeEstoquePecas.DataSource = null;
      this.lookupItensDeEstoquePecas.IsIdVisible = false;
      this.lookupItensDeEstoquePecas.IsNullableId = false;
      this.lookupItensDeEstoquePecas.Location = new System.Drawing.Point(115, 32);
      this.lookupItensDeEstoquePecas.LookupHeight = 198;
      this.lookupItensDeEstoquePecas.Name = "lookupItensDeEstoquePecas";
      this.lookupItensDeEstoquePecas.NextControl = this.lookupItensDeEstoqueServicos;
      this.lookupItensDeEstoquePecas.SelectedId = ((int?)(0));
      this.lookupItensDeEstoquePecas.Size = new System.Drawing.Size(294, 21);
      this.lookupItensDeEstoquePecas.TabIndex = 2;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(1, 36);
      this.label4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(97, 13);
      this.label4.TabIndex = 1;
      this.label4.Text = "Descrição peças: *";
      // 
      // label19
      // 
      this.label19.BackColor = System.Drawing.SystemColors.Control;
      this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label19.ForeColor = System.Drawing.Color.Black;
      this.label19.Location = new System.Drawing.Point(1, 1);
      this.label19.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(420, 18);
      this.label19.TabIndex = 0;
      this.label19.Text = "Criação das ordens de compra";
      this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelNotificacoes
      // 
      this.panelNotificacoes.BackColor = System.Drawing.Color.White;
      this.panelNotificacoes.Controls.Add(this.lookupContasDeEmail);
      this.panelNotificacoes.Controls.Add(this.label2);
      this.panelNotificacoes.Controls.Add(this.tbEmailsANotificar);
      this.panelNotificacoes.Controls.Add(this.ckNotificacaoAtiva);
      this.panelNotificacoes.Controls.Add(this.label1);
      this.panelNotificacoes.Controls.Add(this.label17);
      this.panelNotificacoes.Controls.Add(this.label13);
      this.panelNotificacoes.Location = new System.Drawing.Point(321, 312);
      this.panelNotificacoes.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.panelNotificacoes.Name = "panelNotificacoes";
      this.panelNotificacoes.Size = new System.Drawing.Size(422, 141);
      this.panelNotificacoes.TabIndex = 4;
      // 
      // lookupContasDeEmail
      // 
      this.lookupContasDeEmail.DataSource = null;
      this.lookupContasDeEmail.IsIdVisible = false;
      this.lookupContasDeEmail.IsNullableId = false;
      this.lookupContasDeEmail.Location = new System.Drawing.Point(97, 54);
      this.lookupContasDeEmail.LookupHeight = 198;
      this.lookupContasDeEmail.Name = "lookupContasDeEmail";
      this.lookupContasDeEmail.NextControl = this.tbEmailsANotificar;
      this.lookupContasDeEmail.SelectedId = null;
      this.lookupContasDeEmail.Size = new System.Drawing.Size(312, 21);
      this.lookupContasDeEmail.TabIndex = 4;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(6, 92);
      this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(95, 13);
      this.label2.TabIndex = 5;
      this.label2.Text = "E-mails a notificar:";
      // 
      // ckNotificacaoAtiva
      // 
      this.ckNotificacaoAtiva.AutoSize = true;
      this.ckNotificacaoAtiva.Location = new System.Drawing.Point(97, 32);
      this.ckNotificacaoAtiva.Name = "ckNotificacaoAtiva";
      this.ckNotificacaoAtiva.Size = new System.Drawing.Size(15, 14);
      this.ckNotificacaoAtiva.TabIndex = 2;
      this.ckNotificacaoAtiva.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(5, 33);
      this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(36, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Ativa:";
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(5, 58);
      this.label17.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(86, 13);
      this.label17.TabIndex = 3;
      this.label17.Text = "Conta de e-mail:";
      // 
      // label13
      // 
      this.label13.BackColor = System.Drawing.SystemColors.Control;
      this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label13.ForeColor = System.Drawing.Color.Black;
      this.label13.Location = new System.Drawing.Point(1, 1);
      this.label13.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(420, 18);
      this.label13.TabIndex = 0;
      this.label13.Text = "Notificação de exceções";
      this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ParametrosDeIntegracaoFrotasView
      // 
      this.AcceptButton = this.btSalvar;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btCancelar;
      this.ClientSize = new System.Drawing.Size(767, 611);
      this.Controls.Add(this.panelExterno);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ParametrosDeIntegracaoFrotasView";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "149 - Manutenção dos parâmetros de integração";
      this.Load += new System.EventHandler(this.ParametrosDeIntegracaoFrotasView_Load);
      ((System.ComponentModel.ISupportInitialize)(this.gridOrigens)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.origensBindingSource)).EndInit();
      this.panelExterno.ResumeLayout(false);
      this.panelExterno.PerformLayout();
      this.panelBotoes.ResumeLayout(false);
      this.panelBotoes.PerformLayout();
      this.panelDados.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panelOrigens.ResumeLayout(false);
      this.panelOrigens.PerformLayout();
      this.panelLeitura.ResumeLayout(false);
      this.panelLeitura.PerformLayout();
      this.panelOrdensDeCompra.ResumeLayout(false);
      this.panelOrdensDeCompra.PerformLayout();
      this.panelNotificacoes.ResumeLayout(false);
      this.panelNotificacoes.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.DataGridView gridOrigens;
    private System.Windows.Forms.TextBox tbEmailsANotificar;
    private System.Windows.Forms.Button btCancelar;
    private System.Windows.Forms.Button btSalvar;
    private System.Windows.Forms.BindingSource origensBindingSource;
    private System.Windows.Forms.ToolTip tooltip;
    private System.Windows.Forms.TableLayoutPanel panelExterno;
    private System.Windows.Forms.FlowLayoutPanel panelBotoes;
    private System.Windows.Forms.Panel panelDados;
    private System.Windows.Forms.Panel panelNotificacoes;
    private System.Windows.Forms.Panel panelOrigens;
    private System.Windows.Forms.Panel panelOrdensDeCompra;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Panel panelLeitura;
    private System.Windows.Forms.Label label24;
    private GRBase.components.NumericTextBox tbIntervaloEntreLeituras;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.DataGridViewTextBoxColumn idOrdemDeServicoDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn idLavouraDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn idEmpresaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataPlanejadoDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataOrdemDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn idTalhaoDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDoTalhaoDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn idVariedadeDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaMaximaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn isSummaryDataGridViewCheckBoxColumn;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.DataGridViewTextBoxColumn idOrdemDeServicoDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn idLavouraDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn idEmpresaDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataPlanejadoDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataOrdemDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn idTalhaoDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDoTalhaoDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn idVariedadeDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaMaximaDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn isSummaryDataGridViewCheckBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn idOrdemDeServicoDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn idLavouraDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn idEmpresaDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataPlanejadoDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataOrdemDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn idTalhaoDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDoTalhaoDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn idVariedadeDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaMaximaDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewCheckBoxColumn isSummaryDataGridViewCheckBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn6;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn6;
    private System.Windows.Forms.Label lbExcluirOrigem;
    private System.Windows.Forms.Label lbIncluirOrigem;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn7;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn7;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn8;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn8;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn6;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn9;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn9;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn7;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn10;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn10;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn8;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn11;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn11;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn9;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn12;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn12;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn10;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn13;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn13;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn11;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn14;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn14;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn12;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn15;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn15;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn13;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn16;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn16;
    private System.Windows.Forms.DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn14;
    private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn17;
    private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn17;
    private GRBase.components.LookupTextBox lookupItensDeEstoquePecas;
    private System.Windows.Forms.Label lbAlterarOrigem;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.CheckBox ckLeituraAtiva;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.CheckBox ckNotificacaoAtiva;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private GRBase.components.LookupTextBox lookupContasDeEmail;
    private GRBase.components.LookupTextBox lookupItensDeEstoqueServicos;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.CheckBox ckRetornoFornecedoresAtivo;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private GRBase.components.NumericTextBox tbIntervaloEntreRetornosFornecedores;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.CheckBox ckRetornoClientesAtivo;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private GRBase.components.NumericTextBox tbIntervaloEntreRetornosClientes;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoCliente;
    private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoServidor;
    private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoBancoDeDados;
  }
}
