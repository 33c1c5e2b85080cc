// Stand-in storage of the SAT Plus API replacement: one SQLite file holding every record as a JSON
// document in a named collection ("usuarios", "sucursales", "sesiones", ...). Each area of the
// server keeps its records here; fields are read with SQLite's json_extract, values always as
// parameters.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public class Almacen : IDisposable
    {
        readonly SQLiteConnection con;
        readonly object cerrojo = new object();

        public Almacen(string archivo)
        {
            con = new SQLiteConnection("Data Source=" + archivo + ";Version=3;");
            con.Open();
            Ejecutar("CREATE TABLE IF NOT EXISTS registros (coleccion TEXT NOT NULL, id INTEGER NOT NULL, datos TEXT NOT NULL, PRIMARY KEY (coleccion, id))");
        }

        /// <summary>
        /// Stores a new record in the collection under the next free numeric id, which is also
        /// written into the record as "id".
        /// </summary>
        public JObject Insertar(string coleccion, JObject datos)
        {
            lock (cerrojo)
            {
                long id;
                using (var cmd = Comando("SELECT IFNULL(MAX(id), 0) + 1 FROM registros WHERE coleccion = @c", "@c", coleccion))
                    id = Convert.ToInt64(cmd.ExecuteScalar());
                datos["id"] = id;
                Ejecutar("INSERT INTO registros (coleccion, id, datos) VALUES (@c, @id, @d)", "@c", coleccion, "@id", id, "@d", datos.ToString(Formatting.None));
                return datos;
            }
        }

        /// <summary>
        /// Writes the record back under its "id".
        /// </summary>
        public void Guardar(string coleccion, JObject datos)
        {
            lock (cerrojo)
                Ejecutar("UPDATE registros SET datos = @d WHERE coleccion = @c AND id = @id", "@d", datos.ToString(Formatting.None), "@c", coleccion, "@id", (long)datos["id"]);
        }

        public bool Eliminar(string coleccion, long id)
        {
            lock (cerrojo)
                return Ejecutar("DELETE FROM registros WHERE coleccion = @c AND id = @id", "@c", coleccion, "@id", id) > 0;
        }

        public JObject Obtener(string coleccion, long id)
        {
            var lista = Consultar("SELECT datos FROM registros WHERE coleccion = @c AND id = @id", "@c", coleccion, "@id", id);
            return lista.Count > 0 ? lista[0] : null;
        }

        /// <summary>
        /// Records of the collection whose fields equal the given values, in id order. The
        /// arguments are pairs of field name and value ("usuario", "juan", "id_empresa", "1"); a
        /// value must have the type the field is stored with (text, number or bool).
        /// </summary>
        public List<JObject> Buscar(string coleccion, params object[] campoValor)
        {
            string sql = "SELECT datos FROM registros WHERE coleccion = @c";
            var parametros = new List<object> { "@c", coleccion };
            for (int i = 0; i + 1 < campoValor.Length; i += 2)
            {
                sql += " AND json_extract(datos, @r" + i + ") = @v" + i;
                parametros.AddRange(new object[] { "@r" + i, "$." + campoValor[i], "@v" + i, campoValor[i + 1] });
            }
            return Consultar(sql + " ORDER BY id", parametros.ToArray());
        }

        public JObject BuscarUno(string coleccion, params object[] campoValor)
        {
            var lista = Buscar(coleccion, campoValor);
            return lista.Count > 0 ? lista[0] : null;
        }

        List<JObject> Consultar(string sql, params object[] parametros)
        {
            lock (cerrojo)
            {
                var lista = new List<JObject>();
                using (var cmd = Comando(sql, parametros))
                using (var lector = cmd.ExecuteReader())
                    while (lector.Read())
                        lista.Add(JObject.Load(new JsonTextReader(new StringReader(lector.GetString(0))) { DateParseHandling = DateParseHandling.None }));
                return lista;
            }
        }

        int Ejecutar(string sql, params object[] parametros)
        {
            using (var cmd = Comando(sql, parametros))
                return cmd.ExecuteNonQuery();
        }

        SQLiteCommand Comando(string sql, params object[] parametros)
        {
            var cmd = new SQLiteCommand(sql, con);
            for (int i = 0; i + 1 < parametros.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parametros[i], parametros[i + 1] is bool b ? (b ? 1 : 0) : parametros[i + 1]);
            return cmd;
        }

        public void Dispose()
        {
            lock (cerrojo)
                con.Dispose();
        }
    }
}
