using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Replies of the reception endpoints (api/SATPLUS/recepcion/... and ordenes/orden) that
    /// SP_Recepcion reads, and the time bands and turns of SP_Admin_Recepcion.
    /// </summary>
    public class Body_Enviar_Orden
    {
        public string error { get; set; }
        public Orden_typo body { get; set; }
    }

    public class Body_Ejecutivo
    {
        public string error { get; set; }
        public Ejecutivo_Typo body { get; set; }
    }

    /// <summary>The employee who takes in the order, found by document.</summary>
    public class Ejecutivo_Typo
    {
        public long id { get; set; }
        public string nombre { get; set; }
        public string documento { get; set; }
        public string cargo { get; set; }
    }

    public class Body_Tipos_Reparaciones
    {
        public string error { get; set; }
        public List<Tipo_Reparaciones_Typo> body { get; set; }
    }

    /// <summary>A repair type, as the repair-type endpoints send it.</summary>
    public class Tipo_Reparaciones_Typo : SAT_Plus.Tipo_Reparacion_Typo
    {
    }

    public class Body_Equipos
    {
        public string error { get; set; }
        public Equipo_Typo body { get; set; }
    }

    public class Body_Checklist
    {
        public string error { get; set; }
        public List<Checklist_Pregunta> body { get; set; }
    }

    /// <summary>Request and reply of an order deletion; the request carries the reason in error.</summary>
    public class Body_eliminar_Orden
    {
        public string error { get; set; }
    }

    public class Random_Serial_API
    {
        public string error { get; set; }
        public Random_Serial_body body { get; set; }
    }

    public class Random_Serial_body
    {
        public string serial { get; set; }
    }

    public class SeleccioneTurno_Body
    {
        public string error { get; set; }
        public BodyTurnos body { get; set; }
    }

    public class BodyTurnos
    {
        public List<Turnos_seleccion> horarios { get; set; }
    }

    /// <summary>A free turn of the day: its time and whether it can still be taken.</summary>
    public class Turnos_seleccion
    {
        public string hora { get; set; }
        public bool disponible { get; set; }
    }

    public class BandasHorarias_Body
    {
        public string error { get; set; }
        public DOW_Banda_Horaria body { get; set; }
    }

    public class GuardarBandasHorarias_Body
    {
        public string error { get; set; }
        public DOW_Banda_Horaria body { get; set; }
    }

    /// <summary>The reception settings of each weekday, Monday (D1) to Sunday (D7).</summary>
    public class DOW_Banda_Horaria
    {
        public Dia_banda_horaria D1 { get; set; }
        public Dia_banda_horaria D2 { get; set; }
        public Dia_banda_horaria D3 { get; set; }
        public Dia_banda_horaria D4 { get; set; }
        public Dia_banda_horaria D5 { get; set; }
        public Dia_banda_horaria D6 { get; set; }
        public Dia_banda_horaria D7 { get; set; }
    }

    /// <summary>How many orders a day takes, and its time band (none when the day has no band).</summary>
    public class Dia_banda_horaria
    {
        public int limite_diario { get; set; }
        public Detalle_dia_banda_horaria banda_horaria { get; set; }
    }

    /// <summary>From and until (times of day) and the minutes one repair takes.</summary>
    public class Detalle_dia_banda_horaria
    {
        public string desde { get; set; }
        public string hasta { get; set; }
        public int tiempo_reparacion { get; set; }
    }
}
