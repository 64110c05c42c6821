/*
 * Reads the lists of the selectors from MariaDB through MySqlConnector, connecting with the
 * server, database, user and password that Sistema.cargarSistema loaded. The tables are in
 * Esquema.sql beside this file.
 */
using System;
using System.Collections.Generic;
using MySqlConnector;

using CompartidosV9;

namespace BaseDeDatosV9
{
    /// <summary>
    /// Each public method runs one query on a new connection and returns a new list ordered by ID;
    /// nothing is cached, so every call reads the database again.
    /// </summary>
    public class HelperBD
    {
        /// <summary>
        /// Runs sql with the given parameters and converts each row with fila, in reader order; a
        /// query with no rows gives an empty list, not null.
        /// </summary>
        private List<T> leer<T>(string sql, Func<MySqlDataReader, T> fila, params MySqlParameter[] parametros)
        {
            // Rebuilt from Sistema on every call, so a later Sistema.cargarSistema takes effect on
            // the next read; CargarSistemaLlevaHelperBDALaBaseNombrada depends on this.
            MySqlConnectionStringBuilder cadena = new MySqlConnectionStringBuilder();
            cadena.Server = Sistema.ServidorSql;
            cadena.Database = Sistema.NombreBaseDeDatos;
            cadena.UserID = Sistema.UsuarioBaseDeDatos;
            cadena.Password = Sistema.PassBd;

            List<T> lista = new List<T>();
            // The using blocks close the reader, command and connection even when the query or
            // fila throws, and the exception reaches the caller.
            using (MySqlConnection conexion = new MySqlConnection(cadena.ConnectionString))
            using (MySqlCommand comando = new MySqlCommand(sql, conexion))
            {
                comando.Parameters.AddRange(parametros);
                conexion.Open();
                using (MySqlDataReader lector = comando.ExecuteReader())
                    while (lector.Read())
                        lista.Add(fila(lector));
            }
            return lista;
        }

        public List<Estado> getEstados()
        {
            return leer("SELECT ID, Nombre, CodigoAfip FROM Estado ORDER BY ID",
                l => new Estado { ID = l.GetInt32(0), Nombre = l.GetString(1), CodigoAfip = l.GetString(2) });
        }

        public List<TipoDescuento> getTipoDescuentos()
        {
            return leer("SELECT ID, Descripcion, Grabado FROM TipoDescuento ORDER BY ID",
                l => new TipoDescuento { ID = l.GetInt32(0), Descripcion = l.GetString(1), Grabado = l.GetBoolean(2) });
        }

        public List<Administracion> getAdministraciones()
        {
            // JOIN is an inner join, so an Administracion whose IdTipoDescuento matches no
            // TipoDescuento is left out of the list.
            return leer("SELECT a.ID, a.Descripcion, t.Descripcion FROM Administracion a " +
                        "JOIN TipoDescuento t ON t.ID = a.IdTipoDescuento ORDER BY a.ID",
                l => new Administracion { ID = l.GetInt32(0), Descripcion = l.GetString(1), DescripcionTipoDescuento = l.GetString(2) });
        }

        /// <summary>
        /// With id 0 every clock, otherwise the clock with that ID.
        /// </summary>
        public List<Reloj> getRelojes(int id)
        {
            // One statement serves both cases: with id 0 the first condition holds for every row;
            // with id 21 it is false, so only the row with ID 21 matches.
            return leerRelojes("WHERE @id = 0 OR ID = @id", new MySqlParameter("@id", id));
        }

        public List<Reloj> getRelojes()
        {
            return getRelojes(0);
        }

        /// <summary>
        /// The clocks used for access control.
        /// </summary>
        public List<Reloj> getRelojesAcceso()
        {
            // Only Acceso is checked, so clocks that have a FechaBajaReloj are included; with the
            // test rows this gives 10, 20 and 30, and 30 has one.
            return leerRelojes("WHERE Acceso = TRUE");
        }

        private List<Reloj> leerRelojes(string filtro, params MySqlParameter[] parametros)
        {
            // filtro goes between the table name and ORDER BY, so it must be a whole WHERE clause;
            // a NULL FechaBajaReloj becomes null instead of being read as a date.
            return leer("SELECT ID, Nombre, CredencialFormulario, FechaBajaReloj FROM Reloj " + filtro + " ORDER BY ID",
                l => new Reloj
                {
                    ID = l.GetInt32(0),
                    Nombre = l.GetString(1),
                    CredencialFormulario = l.GetBoolean(2),
                    FechaBajaReloj = l.IsDBNull(3) ? (DateTime?)null : l.GetDateTime(3)
                }, parametros);
        }

        public List<CargoFuncionario> getCargos()
        {
            return leer("SELECT id, descripcion FROM CargoFuncionario ORDER BY id",
                l => new CargoFuncionario { id = l.GetInt32(0), descripcion = l.GetString(1) });
        }

        public List<Seccion> getSecciones()
        {
            return leer("SELECT id, descripcion FROM Seccion ORDER BY id",
                l => new Seccion { id = l.GetInt32(0), descripcion = l.GetString(1) });
        }

        public List<DescripcionStG> getEstadosCiviles()
        {
            // EstadoCivil and TipoRemuneracion share leerDescripcion because both queries select
            // an integer id followed by a decimal valor.
            return leer("SELECT id, valor FROM EstadoCivil ORDER BY id", leerDescripcion);
        }

        public List<DescripcionStG> getTiposRemuneracion()
        {
            return leer("SELECT id, valor FROM TipoRemuneracion ORDER BY id", leerDescripcion);
        }

        /// <summary>
        /// Reads the columns by position, so it depends on the SELECT listing id first and valor
        /// second.
        /// </summary>
        private static DescripcionStG leerDescripcion(MySqlDataReader l)
        {
            return new DescripcionStG { id = l.GetInt32(0), valor = l.GetDecimal(1) };
        }
    }
}
