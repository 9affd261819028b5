/*
 * Hosts the WPF ExportacoesDeDadosView inside a docked ElementHost on a WinForms MDI child form.
 * The host starts hidden with no child, and the Load handler creates the view, attaches it and
 * shows it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GRBase.generico;
using VelleLia.UserControls;

namespace VelleLia.MDIChilds
{
    public class ExportacoesDeDadosMdiChildView : GenericFormChild
    {
        #region implementação padrão do designer
        private IContainer components = null;
        private TextBox tbLocalizar;
        private Label label1;
        private System.Windows.Forms.Integration.ElementHost elementHost;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tbLocalizar = new TextBox();
            label1 = new Label();
            elementHost = new System.Windows.Forms.Integration.ElementHost();
            SuspendLayout();
            // 
            // tbLocalizar
            // 
            tbLocalizar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbLocalizar.Location = new System.Drawing.Point(612, 9);
            tbLocalizar.Name = "tbLocalizar";
            tbLocalizar.Size = new System.Drawing.Size(234, 21);
            tbLocalizar.TabIndex = 9;
            tbLocalizar.TabStop = false;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.LightSteelBlue;
            label1.Location = new System.Drawing.Point(556, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(52, 13);
            label1.TabIndex = 11;
            label1.Text = "Localizar:";
            // 
            // elementHost
            // 
            elementHost.BackColor = System.Drawing.Color.Transparent;
            elementHost.BackColorTransparent = true;
            elementHost.Dock = DockStyle.Fill;
            elementHost.Location = new System.Drawing.Point(0, 0);
            elementHost.Name = "elementHost";
            elementHost.Size = new System.Drawing.Size(848, 312);
            elementHost.TabIndex = 12;
            elementHost.Visible = false;
            elementHost.Child = null;
            // 
            // ExportacoesDeDadosMdiChildView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 312);
            Controls.Add(elementHost);
            Controls.Add(label1);
            Controls.Add(tbLocalizar);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MinimizeBox = false;
            Name = "ExportacoesDeDadosMdiChildView";
            ShowInTaskbar = false;
            Text = "244 - Exportacoes de dados";
            Load += view_Load;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        public ExportacoesDeDadosMdiChildView()
        {
            InitializeComponent();
        }

        private void view_Load(object sender, EventArgs e)
        {
            // The view receives this form's window handle, which exists by the time Load runs.
            var uc = new ExportacoesDeDadosView(Handle);
            elementHost.Child = uc;
            elementHost.Visible = true;
        }
    }
}
