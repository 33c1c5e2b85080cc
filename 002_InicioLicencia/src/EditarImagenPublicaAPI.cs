namespace Inicio_Licencia
{
    #region Use

    #endregion;

    /// <summary>
    ///     Summary description for EditarImagenPublicaAPI.
    /// </summary>
    public class EditarImagenPublicaAPI
    {
        /// <summary>
        /// Holds either an error text or a body; nothing here requires exactly one.
        /// </summary>
        public string               error { get; set; }
        public EditarImagenPublica body  { get; set; }
    }

    /// <summary>
    ///     Summary description for EditarImagenPublica.
    /// </summary>
    public class EditarImagenPublica
    {
        public string message { get; set; }
        public string uuid    { get; set; }
    }
}
