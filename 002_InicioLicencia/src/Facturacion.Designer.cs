using MetroFramework.Components;

namespace Inicio_Licencia
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Facturacion : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txttotalsr;
        private ComboBox cmbtipocomp;
        private ComboBox cmbpais;
        private MetroFramework.Controls.MetroTextBox txttelcel;
        private Panel pnlRecibo;
        private Button btnAgregarRecibo;
        private TextBox txtMontoRecibo;
        public DataGridView dataGridView2;
        private TextBox TxtDescripcionRecibo;
        private DataGridViewTextBoxColumn precio_recibo;
        public DataGridView dgv_descuentos;
        private DataGridViewTextBoxColumn nombre;
        private DataGridViewTextBoxColumn porcentaje;
        private Carga_Facturacion_body data_punto_venta;
        public Factura_body data_factura;
        private Herramientas herra;

        

        private void txttelcel_TextChanged(object sender, EventArgs e)
        {
            if (txttelcel.Text.Length > 9)
            {
                txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
            }
            else if ((cmbpais.Text == "+589" && txttelcel.Text.Length > 8))
            {
                txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
            }
            else
            {
                txttelcel.Icon = Properties.Resources.icons8_delete_48;
            }
        }



        private void cmbID_TextChanged(object sender, EventArgs e)
        {

        }

        private void chksms_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void chkwhat_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chksn_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void btnAgregarRecibo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtDescripcionRecibo.Text))
            {

                MessageBox.Show("Debe ingresar una descripcion...", "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TxtDescripcionRecibo.Focus();
                return;

            }

            if (!herra.esNumero(txtMontoRecibo.Text))
            {

                MessageBox.Show("Debe ingresar un monto valido...", "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMontoRecibo.Focus();
                return;
            }

            dataGridView2.Rows.Add(TxtDescripcionRecibo.Text.Trim(), Convert.ToDouble(txtMontoRecibo.Text));
            TxtDescripcionRecibo.Clear();
            txtMontoRecibo.Clear();
            TxtDescripcionRecibo.Focus();
        }

        private void dataGridView2_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            double Total = 0;
            if (pnlRecibo.Visible)//si el panel del servicio tecnico esta visible
            {
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    Total += Convert.ToDouble(row.Cells["precio_recibo"].Value);
                }
                txttotalsr.Text = Total.ToString("N2");
            }
            else
            {
                Total = 0;
                txttotalsr.Text = "0";
            }

            int cant = dataGridView2.RowCount;
        }

        private void dataGridView2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            double Total = 0;
            if (pnlRecibo.Visible)//si el panel del servicio tecnico esta visible
            {
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    Total += Convert.ToDouble(row.Cells["precio_recibo"].Value);
                }
                txttotalsr.Text = Total.ToString("N2");
            }
            else
            {
                Total = 0;
                txttotalsr.Text = "0";
            }

            int cant = dataGridView2.RowCount;
        }

        private void TxtDescripcionRecibo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtMontoRecibo.Focus();
            }
        }

        private void txtMontoRecibo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnAgregarRecibo.PerformClick();
            }
        }

        private void button4_Click_2(object sender, EventArgs e)
        {
            if (ValidarCargaCC())
                return;

            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("facturacion-iniciar-caja"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para Iniciar puntos de ventas o Iniciar Cajas", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Iniciar_Cajas iniciarCajas = new Iniciar_Cajas(true);
            if (iniciarCajas.ShowDialog() == DialogResult.OK)
            {
                data_punto_venta.id = iniciarCajas.id_caja;
                Facturacion_Load(null, null);
            }
        }

        private void btndescuento_Click(object sender, EventArgs e)
        {

            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("facturacion-descuentos-aplicar"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para aplicar descuentos", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ValidarCargaCC())
                return;

            if (data_factura.tipo_comprobante != 1000 &&
                data_factura.tipo_comprobante != 1 &&
                data_factura.tipo_comprobante != 6 &&
                data_factura.tipo_comprobante != 11)
            {
                MessageBox.Show("Los descuentos solo se pueden aplicar a ventas finales (Remitos o Facturas), el comprobante actual es: " + cmbtipocomp.Text, "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("facturacion-descuentos"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para agregar descuentos", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            Agregar_Descuento descuento = new Agregar_Descuento(Convert.ToDouble(txttotalsr.Text));
            if (descuento.ShowDialog() == DialogResult.OK)
            {
                AgregarDescuento(descuento.nombre, descuento.porcentaje);
            }
        }

        private void AgregarDescuento(string nombre, double porcentaje)
        {
            if (porcentaje < 0)
            {
                MessageBox.Show("El monto que desea aplicar en descuento en porcentaje: " + porcentaje.ToString("N") + ", no puede ser menor a 0", "SAT - Monto de descuento superior", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            double porcentajeActual = 0;
            foreach (DataGridViewRow row in dgv_descuentos.Rows)
            {
                string porc = row.Cells["porcentaje"].Value.ToString();
                porc = porc.Replace(" %", "");
                porcentajeActual += Convert.ToDouble(porc);
            }

            if (porcentajeActual + porcentaje > 100)
            {
                if (porcentajeActual < 100)
                {
                    DialogResult dialog = MessageBox.Show("Desea que agreguemos el faltante para el 100% de descuento? que serian " + (100 - porcentajeActual).ToString("N") + " %?", "SAT - Faltante para 100%", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialog == DialogResult.Yes)
                    {
                        porcentaje = 100 - porcentajeActual;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Los descuentos en porcentaje no deben superar el 100% como maximo no se pueden agregar mas descuentos: ", "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (string.IsNullOrEmpty(nombre))
            {
                nombre = "Descuento";
            }
            dgv_descuentos.Rows.Add(nombre, porcentaje.ToString("N") + " %");
            CalcularPorcentajes();
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox3_Click_1(object sender, EventArgs e)
        {
            if (dgv_descuentos.Rows.Count > 0)
            {
                dgv_descuentos.Rows.Remove(dgv_descuentos.CurrentRow);
                CalcularPorcentajes();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
