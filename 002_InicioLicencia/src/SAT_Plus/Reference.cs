namespace SAT_Plus {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("login", Namespace="", IsNullable=false)]
    public class Username_login {
        
        private string errorField;
        
        private BodyCrearUsername bodyField;
        
        /// <remarks/>
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        /// <remarks/>
        public BodyCrearUsername body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("login", Namespace="", IsNullable=false)]
    public class Inicio_BD_LOCAL {
        
        private string errorField;
        
        private Inicio_BD_LOCAL_body bodyField;
        
        /// <remarks/>
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        /// <remarks/>
        public Inicio_BD_LOCAL_body body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Inicio_BD_LOCAL_body {

        private string messageField;

        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Inicio_BD_LOCAL_SOL {
        
        private string nombre_empresaField;
        
        private string id_pcField;
        
        private string id_empresaField;
        
        private string descripcion_pcField;
        
        private string tipo_licenciaField;
        
        /// <remarks/>
        public string nombre_empresa {
            get {
                return this.nombre_empresaField;
            }
            set {
                this.nombre_empresaField = value;
            }
        }
        
        /// <remarks/>
        public string id_pc {
            get {
                return this.id_pcField;
            }
            set {
                this.id_pcField = value;
            }
        }
        
        /// <remarks/>
        public string id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
            }
        }
        
        /// <remarks/>
        public string descripcion_pc {
            get {
                return this.descripcion_pcField;
            }
            set {
                this.descripcion_pcField = value;
            }
        }
        

        /// <remarks/>
        public string tipo_licencia {
            get {
                return this.tipo_licenciaField;
            }
            set {
                this.tipo_licenciaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BodyCrearUsername {
        
        private string messageField;
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Data_login {

        private string id_sessionField;

        private string id_licenciaField;

        private string nombre_empresaField;

        private string id_sucursalField;

        private string id_empresaField;

        private int id_usuarioField;

        private string nombreField;

        private string usuarioField;

        private string documentoField;

        private string cargoField;

        private int notificaciones_disponiblesField;

        private string tipo_licenciaField;

        private string reparaciones_asignadasField;

        private string permisosField;

        private string precios_modificarField;

        private string costos_modificarField;

        private int tipo_impresion_recepcionField;

        private bool solicita_cambio_passwordField;

        private string paisField;

        private Cuenta_Suspendida cuenta_suspendidaField;

        /// <remarks/>
        public string id_session {
            get {
                return this.id_sessionField;
            }
            set {
                this.id_sessionField = value;
            }
        }

        /// <remarks/>
        public string id_licencia {
            get {
                return this.id_licenciaField;
            }
            set {
                this.id_licenciaField = value;
            }
        }

        /// <remarks/>
        public string nombre_empresa {
            get {
                return this.nombre_empresaField;
            }
            set {
                this.nombre_empresaField = value;
            }
        }

        /// <remarks/>
        public string id_sucursal {
            get {
                return this.id_sucursalField;
            }
            set {
                this.id_sucursalField = value;
            }
        }

        /// <remarks/>
        public string id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
            }
        }

        /// <remarks/>
        public int id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
            }
        }

        /// <remarks/>
        public string nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }

        /// <remarks/>
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
            }
        }

        /// <remarks/>
        public string documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }

        /// <remarks/>
        public string cargo {
            get {
                return this.cargoField;
            }
            set {
                this.cargoField = value;
            }
        }

        /// <remarks/>
        public int notificaciones_disponibles {
            get {
                return this.notificaciones_disponiblesField;
            }
            set {
                this.notificaciones_disponiblesField = value;
            }
        }

        /// <remarks/>
        public string tipo_licencia {
            get {
                return this.tipo_licenciaField;
            }
            set {
                this.tipo_licenciaField = value;
            }
        }

        /// <remarks/>
        public string reparaciones_asignadas {
            get {
                return this.reparaciones_asignadasField;
            }
            set {
                this.reparaciones_asignadasField = value;
            }
        }

        /// <remarks/>
        public string permisos {
            get {
                return this.permisosField;
            }
            set {
                this.permisosField = value;
            }
        }

        /// <remarks/>
        public string precios_modificar {
            get {
                return this.precios_modificarField;
            }
            set {
                this.precios_modificarField = value;
            }
        }

        /// <remarks/>
        public string costos_modificar {
            get {
                return this.costos_modificarField;
            }
            set {
                this.costos_modificarField = value;
            }
        }

        /// <remarks/>
        public int tipo_impresion_recepcion {
            get {
                return this.tipo_impresion_recepcionField;
            }
            set {
                this.tipo_impresion_recepcionField = value;
            }
        }

        /// <remarks/>
        public bool solicita_cambio_password {
            get {
                return this.solicita_cambio_passwordField;
            }
            set {
                this.solicita_cambio_passwordField = value;
            }
        }

        /// <remarks/>
        public string pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }

        /// <remarks/>
        public Cuenta_Suspendida cuenta_suspendida {
            get {
                return this.cuenta_suspendidaField;
            }
            set {
                this.cuenta_suspendidaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Cuenta_Suspendida {
        
        private string messageField;
        
        private string urlField;
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AuthSessionAPI
    {

        /// <remarks/>
        public string user { get; set; }

        /// <remarks/>
        public string pass { get; set; }

        /// <remarks/>
        public string id_dispositivo { get; set; }

        /// <remarks/>
        public int version_SAT { get; set; }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ActualizaridSucursalidsession
    {
        /// <remarks/>
        public string id_session { get; set; }

        
        /// <remarks/>
        public string id_sucursal { get; set; }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "2.9.1.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute()]
    internal class AUTHSessionResp : object {

        private string errorField;

        private global::SAT_Plus.BodyAUTHLogin bodyField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public global::SAT_Plus.BodyAUTHLogin body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BodyAUTH {
    }
}
