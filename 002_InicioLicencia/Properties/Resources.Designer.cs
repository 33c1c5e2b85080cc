// Resources of part 002. The images the code names are blank placeholders (the original image
// files are not in the repository): each name gives a blank transparent 48x48 bitmap, made once.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Inicio_Licencia.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static readonly Dictionary<string, Bitmap> imagenes = new Dictionary<string, Bitmap>();

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Inicio_Licencia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap Imagen(string nombre)
        {
            lock (imagenes)
            {
                if (!imagenes.TryGetValue(nombre, out Bitmap imagen))
                    imagenes[nombre] = imagen = new Bitmap(48, 48);
                return imagen;
            }
        }

        internal static Bitmap Arrow_Chk => Imagen("Arrow_Chk");
        internal static Bitmap CargandoImagen_SAT => Imagen("CargandoImagen_SAT");
        internal static Bitmap Collapse_Arrow_20px => Imagen("Collapse_Arrow_20px");
        internal static Bitmap Dual_Ring_3s_231px => Imagen("Dual_Ring_3s_231px");
        internal static Bitmap ErrorImagen_SAT1 => Imagen("ErrorImagen_SAT1");
        internal static Bitmap Expand_Arrow_20px => Imagen("Expand_Arrow_20px");
        internal static Bitmap Noticias1__1_ => Imagen("Noticias1__1_");
        internal static Bitmap SinImagen_SAT__1_ => Imagen("SinImagen_SAT__1_");
        internal static Bitmap ajax_loader1 => Imagen("ajax_loader1");
        internal static Bitmap ar => Imagen("ar");
        internal static Bitmap bo => Imagen("bo");
        internal static Bitmap br => Imagen("br");
        internal static Bitmap cl => Imagen("cl");
        internal static Bitmap co => Imagen("co");
        internal static Bitmap ec => Imagen("ec");
        internal static Bitmap fondo_movimientos => Imagen("fondo_movimientos");
        internal static Bitmap icons8_centro_de_notificaciones_60 => Imagen("icons8_centro_de_notificaciones_60");
        internal static Bitmap icons8_cerrar_ventana_96__1_ => Imagen("icons8_cerrar_ventana_96__1_");
        internal static Bitmap icons8_checkmark_48 => Imagen("icons8_checkmark_48");
        internal static Bitmap icons8_checkmark_481 => Imagen("icons8_checkmark_481");
        internal static Bitmap icons8_delete_48 => Imagen("icons8_delete_48");
        internal static Bitmap icons8_delete_481 => Imagen("icons8_delete_481");
        internal static Bitmap icons8_maximizar_la_ventana_96__2_ => Imagen("icons8_maximizar_la_ventana_96__2_");
        internal static Bitmap icons8_minimizar_la_ventana_96__2_ => Imagen("icons8_minimizar_la_ventana_96__2_");
        internal static Bitmap icons8_minus_48 => Imagen("icons8_minus_48");
        internal static Bitmap icons8_next_page_26 => Imagen("icons8_next_page_26");
        internal static Bitmap icons8_next_page_26_green => Imagen("icons8_next_page_26_green");
        internal static Bitmap load_transparente => Imagen("load_transparente");
        internal static Bitmap mx => Imagen("mx");
        internal static Bitmap noti_warning => Imagen("noti_warning");
        internal static Bitmap pe => Imagen("pe");
        internal static Bitmap py => Imagen("py");
        internal static Bitmap qr_img => Imagen("qr_img");
        internal static Bitmap uy => Imagen("uy");
        internal static Bitmap ve => Imagen("ve");
    }
}
