/*
 * A time clock read by HelperBD; FechaBajaReloj is null while the clock is in service. The
 * selector shows its Nombre.
 */
using System;

namespace CompartidosV9
{
    public class Reloj
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public bool CredencialFormulario { get; set; }
        public DateTime? FechaBajaReloj { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
