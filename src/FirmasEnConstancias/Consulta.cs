using System;
using System.Data;
using System.Data.SqlClient;

namespace FirmasEnConstancias
{
    // EJECUTA LAS CONSULTAS EN EL SERVIDOR SQL SERVER; EL ERROR, SI LO HAY, QUEDA EN ERROR.
    public class Consulta
    {
        public string ERROR = "";
        private string CADENA_CONEXION = "";

        public Consulta(string cadena_conexion)
        {
            CADENA_CONEXION = cadena_conexion;
        }

        // REGRESA EL PRIMER RESULTADO DE LA CONSULTA (VACÍO PARA INSERT, UPDATE Y DELETE).
        public DataTable ejecutaConsulta(string txt_consulta)
        {
            DataTable datos = new DataTable();
            // ERROR is cleared on every call so callers can compare it with "" after each query.
            // On failure the table comes back empty, never null, and nothing is thrown.
            ERROR = "";

            try
            {
                // Fill opens and closes the connection itself. Both using blocks dispose even when
                // Fill throws.
                using (SqlConnection conexion = new SqlConnection(CADENA_CONEXION))
                using (SqlDataAdapter adaptador = new SqlDataAdapter(txt_consulta, conexion))
                    adaptador.Fill(datos);
            }
            catch (Exception ex)
            {
                ERROR = ex.Message;
            }

            return datos;
        }
    }
}
