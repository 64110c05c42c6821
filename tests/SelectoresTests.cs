/*
 * Integration tests that overwrite real MariaDB tables through Filas, then build each selector on
 * a shared Container, load it and feed it keys through its crt_KeyPress handler. They check which
 * items are loaded, in what order, and what each key selects. HelperBD and Filas both take their
 * connection settings from the static Sistema, and one test points it at a missing database, so
 * the constructor reloads the settings before every test. Because every test rewrites the same
 * tables and shares Sistema, the assembly attribute runs the tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using MySqlConnector;
using Xunit;

using BaseDeDatosV9;
using CompartidosV9;
using ControladoraV9;
using ControlesParticulares;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test writes its own rows into the MariaDB that Configuracion.xml names, then drives the
    /// selectors as a screen does: created with a container, loaded, and typed into through their
    /// key handling.
    /// </summary>
    public class SelectoresTests
    {
        /// <summary>
        /// Parses the same Configuracion.xml beside the binaries that the example program reads;
        /// the last test edits the returned object and never writes to the file.
        /// </summary>
        static Configuracion LeerConfiguracion()
        {
            using (FileStream archivo = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configuracion.xml")))
                return (Configuracion)new XmlSerializer(typeof(Configuracion)).Deserialize(archivo);
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own container for the
        /// selectors it builds.
        /// </summary>
        readonly Container contenedor = new Container();

        public SelectoresTests()
        {
            // Runs before every test and restores the file's settings in case an earlier test
            // changed Sistema.
            Sistema.cargarSistema(LeerConfiguracion());
        }

        /// <summary>
        /// Empties the table and inserts the rows, each row's values bound as parameters.
        /// </summary>
        static void Filas(string tabla, params object[][] filas)
        {
            // Builds its connection from the same Sistema values that HelperBD uses, so the rows
            // land in the database that the code under test reads.
            using (MySqlConnection conexion = new MySqlConnection(new MySqlConnectionStringBuilder
            {
                Server = Sistema.ServidorSql, Database = Sistema.NombreBaseDeDatos,
                UserID = Sistema.UsuarioBaseDeDatos, Password = Sistema.PassBd
            }.ConnectionString))
            {
                conexion.Open();
                // Foreign key checks are turned off for this connection, so a table such as
                // TipoDescuento can be emptied while Administracion rows still point at it.
                new MySqlCommand("SET FOREIGN_KEY_CHECKS = 0; DELETE FROM " + tabla, conexion).ExecuteNonQuery();
                foreach (object[] fila in filas)
                {
                    // VALUES is positional, so each row's values must follow the table's column
                    // order; a three-value row becomes VALUES (@p0, @p1, @p2).
                    MySqlCommand insertar = new MySqlCommand("INSERT INTO " + tabla + " VALUES (" +
                        string.Join(", ", fila.Select((v, i) => "@p" + i)) + ")", conexion);
                    for (int i = 0; i < fila.Length; i++)
                        insertar.Parameters.AddWithValue("@p" + i, fila[i]);
                    insertar.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Calls the handler directly, without a window, and returns whether it marked the key as
        /// handled, meaning the ComboBox never sees it.
        /// </summary>
        static bool Teclear(KeyPressEventHandler manejador, object control, char tecla)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(tecla);
            manejador(control, e);
            return e.Handled;
        }

        /// <summary>
        /// Casts every item to T, so an item of another type makes the cast throw.
        /// </summary>
        static int[] Ids<T>(ComboBox control, Func<T, int> id)
        {
            return control.Items.Cast<T>().Select(id).ToArray();
        }

        /// <summary>
        /// The third value is CredencialFormulario and the fourth is Acceso, as the results show:
        /// Acceso is set for 10, 20 and 30, only 10 and 40 have CredencialFormulario, and only 30
        /// has a removal date.
        /// </summary>
        void FilasDeRelojes()
        {
            Filas("Reloj",
                new object[] { 10, "Entrada", true, true, null },
                new object[] { 20, "Planta", false, true, null },
                new object[] { 21, "Deposito", false, false, null },
                new object[] { 30, "Vieja", false, true, new DateTime(2025, 1, 1) },
                new object[] { 40, "Formulario", true, false, null });
        }

        [Fact]
        public void RelojesSeCarganConSusEntradasYSeBuscanPorPrefijo()
        {
            FilasDeRelojes();
            CrtRelojRegistrado horarios = new CrtRelojRegistrado(contenedor);
            // With true, only the clocks that have CredencialFormulario are loaded: 10 and 40.
            horarios.cargarDatos(true);
            Assert.Equal(new[] { 10, 40 }, Ids<Reloj>(horarios, r => r.ID));

            CrtRelojRegistrado relojes = new CrtRelojRegistrado(contenedor);
            relojes.cargarDatos(false);
            // With false, entries 998, 999 and 0 come first, then the other clocks, 20, 21 and 30,
            // including the one with a removal date.
            Assert.Equal(new[] { 998, 999, 0, 20, 21, 30 }, Ids<Reloj>(relojes, r => r.ID));

            // The key '2' selects the first clock whose ID starts with 2, which is 20, and the key
            // is swallowed.
            Assert.True(Teclear(relojes.crt_KeyPress, relojes, '2'));
            Assert.Equal(20, relojes.RelojSeleccionado.ID);
            // A following 'D' leaves 20 selected, yet the key is still swallowed.
            Assert.True(Teclear(relojes.crt_KeyPress, relojes, 'D'));
            Assert.Equal(20, relojes.RelojSeleccionado.ID);
            // The setter matches by ID alone: an object carrying only ID 30 selects the loaded
            // clock, so the getter returns its Nombre.
            relojes.RelojSeleccionado = new Reloj { ID = 30 };
            Assert.Equal("Vieja", relojes.RelojSeleccionado.Nombre);

            // getReloj finds a clock by ID and returns null for 5, which no row has.
            Assert.Equal("Deposito", relojes.getReloj(21).Nombre);
            Assert.Null(relojes.getReloj(5));
            // getRelojes ignores the filter used for loading and returns all five rows, while
            // getRelojesAcceso gives the same clocks as HelperBD's Acceso filter.
            Assert.Equal(5, relojes.getRelojes().Count);
            Assert.Equal(new[] { 10, 20, 30 }, relojes.getRelojesAcceso().Select(r => r.ID));
        }

        [Fact]
        public void RelojesDeAccesoSeFiltranPorAccion()
        {
            FilasDeRelojes();
            CrtRelojRegistrado relojes = new CrtRelojRegistrado(contenedor);
            relojes.cargarDatosSoloAcceso(0);
            // Every action keeps entry 0 and leaves out clock 30, the one with a removal date.
            // Action 0 adds 998, 999 and access clocks 10 and 20; action 1 keeps 999 and 10, which
            // has CredencialFormulario; action 2 keeps 20, which lacks it; action 3 keeps only 0.
            Assert.Equal(new[] { 0, 998, 999, 10, 20 }, Ids<Reloj>(relojes, r => r.ID));
            relojes.cargarDatosSoloAcceso(1);
            Assert.Equal(new[] { 0, 999, 10 }, Ids<Reloj>(relojes, r => r.ID));
            relojes.cargarDatosSoloAcceso(2);
            Assert.Equal(new[] { 0, 20 }, Ids<Reloj>(relojes, r => r.ID));
            relojes.cargarDatosSoloAcceso(3);
            Assert.Equal(new[] { 0 }, Ids<Reloj>(relojes, r => r.ID));
        }

        [Fact]
        public void EstadosSeCarganYSeBuscanPorIdOCodigoAfip()
        {
            Filas("Estado", new object[] { 0, "Ninguno", "00" }, new object[] { 1, "Activo", "01" },
                new object[] { 12, "Licencia", "99" });
            ControlEstado estados = new ControlEstado(contenedor);
            estados.cargarDatos();
            // After a second load each state is still listed once: 0, 1 and 12.
            estados.cargarDatos();
            Assert.Equal(new[] { 0, 1, 12 }, Ids<Estado>(estados, e => e.ID));

            // No ID starts with 9, but CodigoAfip 99 does, so the key '9' selects state 12.
            Assert.True(Teclear(estados.crt_KeyPress, estados, '9'));
            Assert.Equal(12, estados.EstadoSeleccionado.ID);
            estados.EstadoSeleccionado = new Estado { ID = 1 };
            Assert.Equal("Activo", estados.EstadoSeleccionado.Nombre);
        }

        [Fact]
        public void TiposDeDescuentoMuestranSoloLosGrabados()
        {
            Filas("TipoDescuento", new object[] { 1, "Horas", true }, new object[] { 2, "Faltas", false },
                new object[] { 3, "Tardanzas", true });
            ControlLiquidacion tipos = new ControlLiquidacion(contenedor);
            // With true, only rows with Grabado set are shown (1 and 3), while getTodos keeps all
            // three.
            tipos.cargarDatos(true);
            Assert.Equal(new[] { 1, 3 }, Ids<TipoDescuento>(tipos, t => t.ID));
            Assert.Equal(3, tipos.getTodos.Count);
            // seEncuentraEsteNombre finds Faltas even though it is not shown, and compares
            // case-sensitively, so faltas finds nothing.
            Assert.Equal(2, tipos.seEncuentraEsteNombre("Faltas").ID);
            Assert.Null(tipos.seEncuentraEsteNombre("faltas"));

            Teclear(tipos.crt_KeyPress, tipos, '3');
            Assert.Equal("Tardanzas", tipos.TipoDescuentoSeleccionado.Descripcion);
            // Loading again with false brings Faltas back among the items.
            tipos.cargarDatos(false);
            Assert.Equal(new[] { 1, 2, 3 }, Ids<TipoDescuento>(tipos, t => t.ID));
        }

        [Fact]
        public void AdministracionesLlevanLaDescripcionDeSuTipoDeDescuento()
        {
            Filas("TipoDescuento", new object[] { 1, "Horas", true }, new object[] { 2, "Faltas", false });
            // The third value links to TipoDescuento: Central points at 2 (Faltas) and Sucursal at
            // 1 (Horas), so in ID order the joined descriptions read Faltas, Horas.
            Filas("Administracion", new object[] { 1, "Central", 2 }, new object[] { 22, "Sucursal", 1 });
            ControlTipoDeDescuentosHaberes administraciones = new ControlTipoDeDescuentosHaberes(contenedor);
            administraciones.cargarDatos();
            Assert.Equal(new[] { "Faltas", "Horas" }, administraciones.Administraciones.Select(a => a.DescripcionTipoDescuento));

            // The key '2' selects ID 22, the only ID starting with 2.
            Teclear(administraciones.crt_KeyPress, administraciones, '2');
            Assert.Equal("Sucursal", administraciones.AdministracionSeleccionada.Descripcion);
        }

        [Fact]
        public void SelectoresConLicenciaQuedanVaciosAunqueHayaFilas()
        {
            Filas("CargoFuncionario", new object[] { 1, "ANALISTA" });
            Filas("Seccion", new object[] { 4, "CAJA" });
            Filas("EstadoCivil", new object[] { 2, 1.5m });
            Filas("TipoRemuneracion", new object[] { 3, 7m });

            // Controladora returns each list with the rows just written, so the data is present in
            // the database.
            Assert.Equal("ANALISTA", ((List<CargoFuncionario>)Compartidos.controladora.getListaC("SFCargoS")).Single().descripcionCompleta);
            Assert.Equal("CAJA", ((List<Seccion>)Compartidos.controladora.getListaC("SFSeccionS")).Single().ToString());
            Assert.Equal(1.5m, ((List<DescripcionStG>)Compartidos.controladora.getListaC("SFEstadoCivilStG")).Single().valor);
            Assert.Equal(3, ((List<DescripcionStG>)Compartidos.controladora.getListaC("SFTDescripcionS")).Single().id);

            ComboBox[] selectores = { new ControlCargoFuncionario(contenedor), new ControlSeccion(contenedor),
                new ControlEstadoCivil(contenedor), new ControlTipoRemuneracion(contenedor) };
            // Even so, the four selectors built here end with no items and no DataSource.
            Assert.All(selectores, s => Assert.Empty(s.Items));
            Assert.All(selectores, s => Assert.Null(s.DataSource));
        }

        /// <summary>
        /// A letter selects the next item that starts with it, then wraps to the top; a letter
        /// with no item is swallowed and a digit passes through.
        /// </summary>
        static void Navegar(ComboBox control, KeyPressEventHandler manejador, params object[] items)
        {
            // Items are added directly, so the key handling is checked without the database.
            control.Items.AddRange(items);
            // The items are upper case and the key is a lower-case 'a', so the match ignores case;
            // the first 'a' selects index 0.
            Assert.True(Teclear(manejador, control, 'a'));
            Assert.Equal(0, control.SelectedIndex);
            // The next 'a' skips index 1, which starts with B, and lands on 2; a third 'a' wraps
            // back to 0.
            Teclear(manejador, control, 'a');
            Assert.Equal(2, control.SelectedIndex);
            Teclear(manejador, control, 'a');
            Assert.Equal(0, control.SelectedIndex);
            Assert.True(Teclear(manejador, control, 'z'));
            Assert.Equal(0, control.SelectedIndex);
            Assert.False(Teclear(manejador, control, '1'));
        }

        [Fact]
        public void SelectoresConLicenciaNaveganPorPrimeraLetra()
        {
            ControlCargoFuncionario cargos = new ControlCargoFuncionario(contenedor);
            // With items starting A, B, A, Navegar ends on the first item, so CargoSeleccionado
            // returns ANALISTA.
            Navegar(cargos, cargos.crt_KeyPress, new CargoFuncionario { descripcion = "ANALISTA" },
                new CargoFuncionario { descripcion = "BODEGUERO" }, new CargoFuncionario { descripcion = "AYUDANTE" });
            Assert.Equal("ANALISTA", cargos.CargoSeleccionado.descripcion);

            ControlSeccion secciones = new ControlSeccion(contenedor);
            Navegar(secciones, secciones.crt_KeyPress, new Seccion { descripcion = "ADMINISTRACION" },
                new Seccion { descripcion = "CAJA" }, new Seccion { descripcion = "ARCHIVO" });
            Assert.Equal("ADMINISTRACION", secciones.SeccionSeleccionada.descripcion);

            ControlEstadoCivil estados = new ControlEstadoCivil(contenedor);
            Navegar(estados, estados.crt_KeyPress, new EstadoCivil(1, "AMANCEBADO"), new EstadoCivil(2, "CASADO"),
                new EstadoCivil(3, "APARTADO"));
            Assert.Equal(1, estados.EstadoSeleccionado.id);

            ControlTipoRemuneracion tipos = new ControlTipoRemuneracion(contenedor);
            Navegar(tipos, tipos.crt_KeyPress, new TipoRemuneracion(1, "ANUAL"), new TipoRemuneracion(2, "BASE"),
                new TipoRemuneracion(3, "AGUINALDO"));
            Assert.Equal(1, tipos.TipoRemuneracionSeleccionado.id);
        }

        [Fact]
        public void CargarSistemaLlevaHelperBDALaBaseNombrada()
        {
            // One row is written first, so once the settings are restored getEstados has exactly
            // one row to return.
            Filas("Estado", new object[] { 7, "Suspendido", "07" });
            Configuracion configuracion = LeerConfiguracion();
            // Only the database name changes, so connecting to it fails with a MySqlException
            // while the server settings stay valid.
            configuracion.NombreBaseDeDatos = "no_existe";
            Sistema.cargarSistema(configuracion);
            Assert.Throws<MySqlException>(() => new HelperBD().getEstados());

            // Restoring the file's settings makes the next HelperBD read the real database again,
            // which shows the settings are read on each call.
            Sistema.cargarSistema(LeerConfiguracion());
            Assert.Equal("Suspendido", new HelperBD().getEstados().Single().Nombre);
        }
    }
}
