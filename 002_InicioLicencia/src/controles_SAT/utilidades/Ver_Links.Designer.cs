namespace Inicio_Licencia.controles_SAT.utilidades
{
    partial class Ver_Links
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

        private void InitializeComponent()
        {
            this.lst_links = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lst_links
            // 
            this.lst_links.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_links.Name = "lst_links";
            this.lst_links.TabIndex = 0;
            this.lst_links.DoubleClick += new System.EventHandler(this.lst_links_DoubleClick);
            // 
            // Ver_Links
            // 
            this.ClientSize = new System.Drawing.Size(420, 180);
            this.Controls.Add(this.lst_links);
            this.Name = "Ver_Links";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Enlaces (doble click para abrir)";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.ListBox lst_links;
    }
}
