using System;






using System.Windows.Forms;

using MetroFramework.Controls;

namespace Inicio_Licencia
{
    public partial class Reportes : Form
    {
        private async void TextBox1_Click(object sender, EventArgs e)
        {
            Program.msgsplash = "Generando Vista de Impresión";
            if (mcbtipo.SelectedIndex == 0)
            {
                await ImprimirReporte(1, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(6, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 2)
            {
                await ImprimirReporte(17, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 3)
            {
                await ImprimirReporte(22, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 4)
            {
                await ImprimirReporte(28, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 5)
            {
                await ImprimirReporte(36, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 6)
            {
                await ImprimirReporte(42, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(0), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 7)
            {
                await ImprimirReporte(46, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(0), Convert.ToInt64(cmbformadepago.SelectedValue), this.id_cliente);
            }
        }

        public async void TextBox2_Click(object sender, System.EventArgs e)
        {
            Program.msgsplash = "Generando Vista de Impresión";
            if (mcbtipo.SelectedIndex == 0)
            {
                await ImprimirReporte(2, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(8, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 2)
            {
                await ImprimirReporte(18, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 3)
            {
                await ImprimirReporte(23, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 4)
            {
                await ImprimirReporte(29, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 5)
            {
                await ImprimirReporte(37, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 6)
            {
                await ImprimirReporte(43, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(0), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 7)
            {
                await ImprimirReporte(47, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(0), Convert.ToInt64(cmbformadepago.SelectedValue), this.id_cliente);
            }
        }

        private async void TextBox3_Click(object sender, EventArgs e)
        {
            Program.msgsplash = "Generando Vista de Impresión";
            if (mcbtipo.SelectedIndex == 0)
            {
                await ImprimirReporte(3, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(9, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 2)
            {
                await ImprimirReporte(4, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 3)
            {
                await ImprimirReporte(24, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 4)
            {
                await ImprimirReporte(30, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 5)
            {
                await ImprimirReporte(38, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 6)
            {
                await ImprimirReporte(44, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(0), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 7)
            {
                await ImprimirReporte(48, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(0), Convert.ToInt64(cmbformadepago.SelectedValue), this.id_cliente);
            }
        }

        private async void TextBox4_Click(object sender, EventArgs e)
        {
            Program.msgsplash = "Generando Vista de Impresión";
            if (mcbtipo.SelectedIndex == 0)
            {
                await ImprimirReporte(4, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(10, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 2)
            {
                await ImprimirReporte(19, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 3)
            {
                await ImprimirReporte(25, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 4)
            {
                await ImprimirReporte(31, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 5)
            {
                await ImprimirReporte(39, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 6)
            {
                await ImprimirReporte(45, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 7)
            {
                await ImprimirReporte(49, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), this.id_cliente);
            }
        }

        private async void TextBox5_Click(object sender, EventArgs e)
        {
            Program.msgsplash = "Generando Vista de Impresión";
            if (mcbtipo.SelectedIndex == 0)
            {
                await ImprimirReporte(5, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(11, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 2)
            {
                await ImprimirReporte(3, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 3)
            {
                await ImprimirReporte(26, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 4)
            {
                await ImprimirReporte(32, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 5)
            {
                await ImprimirReporte(40, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 7)
            {
                await ImprimirReporte(50, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), this.id_cliente);
            }
        }

        private async void TextBox6_Click(object sender, EventArgs e)
        {
            Program.msgsplash = "Generando Vista de Impresión";
            if (mcbtipo.SelectedIndex == 0)
            {
                await ImprimirReporte(5, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(12, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 2)
            {
                await ImprimirReporte(2, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 3)
            {
                await ImprimirReporte(27, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 4)
            {
                await ImprimirReporte(33, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 5)
            {
                await ImprimirReporte(41, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), 0L);
            }

            if (mcbtipo.SelectedIndex == 7)
            {
                await ImprimirReporte(51, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToDateTime(dtdesde.Value), Convert.ToDateTime(dthasta.Value), Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue), this.id_cliente);
            }
        }
    }
}
