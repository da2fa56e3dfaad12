namespace FACTURACION
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblRazonSocial = new System.Windows.Forms.Label();
            this.txtRazonSocial = new System.Windows.Forms.TextBox();
            this.lblRuc = new System.Windows.Forms.Label();
            this.txtRuc = new System.Windows.Forms.TextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.lblCondicion = new System.Windows.Forms.Label();
            this.cmbCondicion = new System.Windows.Forms.ComboBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.txtMensaje = new System.Windows.Forms.TextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.numCantidad = new System.Windows.Forms.NumericUpDown();
            this.lblPrecio = new System.Windows.Forms.Label();
            this.numPrecio = new System.Windows.Forms.NumericUpDown();
            this.lblIva = new System.Windows.Forms.Label();
            this.cmbIva = new System.Windows.Forms.ComboBox();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.dgvItems = new System.Windows.Forms.DataGridView();
            this.btnFacturar = new System.Windows.Forms.Button();
            this.lblDesde = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lblHasta = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.btnReporte = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.AutoSize = true;
            this.lblRazonSocial.Location = new System.Drawing.Point(12, 15);
            this.lblRazonSocial.Text = "Razón Social:";
            this.lblRazonSocial.Name = "lblRazonSocial";
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.Location = new System.Drawing.Point(120, 12);
            this.txtRazonSocial.Size = new System.Drawing.Size(240, 20);
            this.txtRazonSocial.Name = "txtRazonSocial";
            // 
            // lblRuc
            // 
            this.lblRuc.AutoSize = true;
            this.lblRuc.Location = new System.Drawing.Point(380, 15);
            this.lblRuc.Text = "RUC:";
            this.lblRuc.Name = "lblRuc";
            // 
            // txtRuc
            // 
            this.txtRuc.Location = new System.Drawing.Point(500, 12);
            this.txtRuc.Size = new System.Drawing.Size(210, 20);
            this.txtRuc.Name = "txtRuc";
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(12, 41);
            this.lblDireccion.Text = "Dirección:";
            this.lblDireccion.Name = "lblDireccion";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Location = new System.Drawing.Point(120, 38);
            this.txtDireccion.Size = new System.Drawing.Size(240, 20);
            this.txtDireccion.Name = "txtDireccion";
            // 
            // lblCondicion
            // 
            this.lblCondicion.AutoSize = true;
            this.lblCondicion.Location = new System.Drawing.Point(380, 41);
            this.lblCondicion.Text = "Condición de venta:";
            this.lblCondicion.Name = "lblCondicion";
            // 
            // cmbCondicion
            // 
            this.cmbCondicion.Location = new System.Drawing.Point(500, 38);
            this.cmbCondicion.Size = new System.Drawing.Size(210, 20);
            this.cmbCondicion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondicion.Items.AddRange(new object[] {
            "Contado",
            "Crédito"});
            this.cmbCondicion.Name = "cmbCondicion";
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Location = new System.Drawing.Point(12, 67);
            this.lblMensaje.Text = "Mensaje:";
            this.lblMensaje.Name = "lblMensaje";
            // 
            // txtMensaje
            // 
            this.txtMensaje.Location = new System.Drawing.Point(120, 64);
            this.txtMensaje.Size = new System.Drawing.Size(590, 20);
            this.txtMensaje.Name = "txtMensaje";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(12, 100);
            this.lblCodigo.Text = "Código";
            this.lblCodigo.Name = "lblCodigo";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(12, 116);
            this.txtCodigo.Size = new System.Drawing.Size(95, 20);
            this.txtCodigo.Name = "txtCodigo";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(112, 100);
            this.lblDescripcion.Text = "Descripción";
            this.lblDescripcion.Name = "lblDescripcion";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(112, 116);
            this.txtDescripcion.Size = new System.Drawing.Size(245, 20);
            this.txtDescripcion.Name = "txtDescripcion";
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Location = new System.Drawing.Point(362, 100);
            this.lblCantidad.Text = "Cantidad";
            this.lblCantidad.Name = "lblCantidad";
            // 
            // numCantidad
            // 
            this.numCantidad.Location = new System.Drawing.Point(362, 116);
            this.numCantidad.Size = new System.Drawing.Size(85, 20);
            this.numCantidad.DecimalPlaces = 2;
            this.numCantidad.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numCantidad.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCantidad.Name = "numCantidad";
            // 
            // lblPrecio
            // 
            this.lblPrecio.AutoSize = true;
            this.lblPrecio.Location = new System.Drawing.Point(452, 100);
            this.lblPrecio.Text = "Precio";
            this.lblPrecio.Name = "lblPrecio";
            // 
            // numPrecio
            // 
            this.numPrecio.Location = new System.Drawing.Point(452, 116);
            this.numPrecio.Size = new System.Drawing.Size(105, 20);
            this.numPrecio.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numPrecio.ThousandsSeparator = true;
            this.numPrecio.Name = "numPrecio";
            // 
            // lblIva
            // 
            this.lblIva.AutoSize = true;
            this.lblIva.Location = new System.Drawing.Point(562, 100);
            this.lblIva.Text = "IVA %";
            this.lblIva.Name = "lblIva";
            // 
            // cmbIva
            // 
            this.cmbIva.Location = new System.Drawing.Point(562, 116);
            this.cmbIva.Size = new System.Drawing.Size(50, 20);
            this.cmbIva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIva.Items.AddRange(new object[] {
            "0",
            "5",
            "10"});
            this.cmbIva.Name = "cmbIva";
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(620, 115);
            this.btnAgregar.Size = new System.Drawing.Size(90, 23);
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            this.btnAgregar.Name = "btnAgregar";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.Location = new System.Drawing.Point(12, 145);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.Size = new System.Drawing.Size(698, 220);
            this.dgvItems.Name = "dgvItems";
            // 
            // btnFacturar
            // 
            this.btnFacturar.Location = new System.Drawing.Point(620, 375);
            this.btnFacturar.Size = new System.Drawing.Size(90, 23);
            this.btnFacturar.Text = "Facturar";
            this.btnFacturar.Click += new System.EventHandler(this.btnFacturar_Click);
            this.btnFacturar.Name = "btnFacturar";
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(12, 424);
            this.lblDesde.Text = "Desde:";
            this.lblDesde.Name = "lblDesde";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(60, 420);
            this.dtpDesde.Size = new System.Drawing.Size(200, 20);
            this.dtpDesde.Name = "dtpDesde";
            // 
            // lblHasta
            // 
            this.lblHasta.AutoSize = true;
            this.lblHasta.Location = new System.Drawing.Point(280, 424);
            this.lblHasta.Text = "Hasta:";
            this.lblHasta.Name = "lblHasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(330, 420);
            this.dtpHasta.Size = new System.Drawing.Size(200, 20);
            this.dtpHasta.Name = "dtpHasta";
            // 
            // btnReporte
            // 
            this.btnReporte.Location = new System.Drawing.Point(560, 418);
            this.btnReporte.Size = new System.Drawing.Size(150, 23);
            this.btnReporte.Text = "Reporte de ventas";
            this.btnReporte.Click += new System.EventHandler(this.btnReporte_Click);
            this.btnReporte.Name = "btnReporte";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 456);
            this.Controls.Add(this.lblRazonSocial);
            this.Controls.Add(this.txtRazonSocial);
            this.Controls.Add(this.lblRuc);
            this.Controls.Add(this.txtRuc);
            this.Controls.Add(this.lblDireccion);
            this.Controls.Add(this.txtDireccion);
            this.Controls.Add(this.lblCondicion);
            this.Controls.Add(this.cmbCondicion);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.txtMensaje);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.numCantidad);
            this.Controls.Add(this.lblPrecio);
            this.Controls.Add(this.numPrecio);
            this.Controls.Add(this.lblIva);
            this.Controls.Add(this.cmbIva);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.btnFacturar);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.btnReporte);
            this.Name = "Form1";
            this.Text = "FACTURACION";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblRazonSocial;
        private System.Windows.Forms.TextBox txtRazonSocial;
        private System.Windows.Forms.Label lblRuc;
        private System.Windows.Forms.TextBox txtRuc;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.Label lblCondicion;
        private System.Windows.Forms.ComboBox cmbCondicion;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.TextBox txtMensaje;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.NumericUpDown numCantidad;
        private System.Windows.Forms.Label lblPrecio;
        private System.Windows.Forms.NumericUpDown numPrecio;
        private System.Windows.Forms.Label lblIva;
        private System.Windows.Forms.ComboBox cmbIva;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.Button btnFacturar;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private System.Windows.Forms.Label lblHasta;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.Button btnReporte;
    }
}
