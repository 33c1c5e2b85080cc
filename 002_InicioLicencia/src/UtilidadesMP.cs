/*
 * Turns status codes into Spanish display text, with one method for payment status detail codes
 * and one for payment states. Any other value is returned unchanged.
 */
namespace Inicio_Licencia
{
    public class UtilidadesMP
    {

        /// <summary>
        /// Only two detail codes are translated; any other string, and null, is returned as passed.
        /// </summary>
        public string ConvertirDetalleStatus(string StatusDetail)
        {
            if (StatusDetail == "cc_rejected_bad_filled_card_number")
            {
                StatusDetail = "Numero de Tarjeta incorrecto.";
            }
            if (StatusDetail == "cc_rejected_insufficient_amount")
            {
                StatusDetail = "Fondos insuficientes.";
            }
            return StatusDetail;
        }

        /// <summary>
        /// The checks run as separate ifs rather than else-if, and no replacement text equals a
        /// later code, so at most one replacement happens. For example, "approved" becomes "Pago
        /// Aprobado y Acreditado", while "Approved" stays as it is because the comparison is
        /// case-sensitive.
        /// </summary>
        public string ConvertirEstadoPaymentMP(string StatusMPPayment)
        {
            if (StatusMPPayment == "pending")
            {
                StatusMPPayment = "Pago Pendiente";
            }
            if (StatusMPPayment == "approved")
            {
                StatusMPPayment = "Pago Aprobado y Acreditado";
            }
            if (StatusMPPayment == "authorized")
            {
                StatusMPPayment = "Autorizado (No ha sido Acreditado)";
            }
            if (StatusMPPayment == "in_process")
            {
                StatusMPPayment = "Pago en Revisión por MP (48 hs aprox)";
            }
            if (StatusMPPayment == "in_mediation")
            {
                StatusMPPayment = "Pago en disputa";
            }
            if (StatusMPPayment == "rejected")
            {
                StatusMPPayment = "Rechazado (Se Puede Reintentar)";
            }
            if (StatusMPPayment == "cancelled")
            {
                StatusMPPayment = "Pago Cancelado o Expirado";
            }
            if (StatusMPPayment == "refunded")
            {
                StatusMPPayment = "Pago devuelto al usuario";
            }

            if (StatusMPPayment == "charged_back")
            {
                StatusMPPayment = "Contra Cargo en Tarjeta";
            }
            return StatusMPPayment;
        }
        
        
    }
}
