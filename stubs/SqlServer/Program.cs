// SERVIDOR DE PRUEBA QUE HACE LAS VECES DE SQL SERVER (no es SQL Server): para correr y probar
// FirmasEnConstancias en una máquina sin SQL Server. Atiende en esta máquina solo los mensajes TDS que
// System.Data.SqlClient usa para entrar y mandar una consulta (PRELOGIN, LOGIN7, SQL BATCH), traduce
// el T-SQL del programa al de SQLite y lo ejecuta en una base SQLite en memoria.
// Uso: dotnet SqlServer.dll [puerto, 1433 si no se da] [archivo.sql ...]
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

int puerto = 1433;
List<string> scripts = new List<string>();
foreach (string arg in args)
    if (int.TryParse(arg, out int p)) puerto = p; else scripts.Add(arg);

SqliteConnection BASE = new SqliteConnection("Data Source=:memory:");
BASE.Open();
ejecuta("ATTACH ':memory:' AS dbo", new BinaryWriter(Stream.Null));
foreach (string script in scripts)
{
    string error = ejecuta(File.ReadAllText(script), new BinaryWriter(Stream.Null));
    if (error != null) { Console.Error.WriteLine(script + ": " + error); return 1; }
}

List<TcpListener> escuchas = new List<TcpListener> { new TcpListener(IPAddress.Loopback, puerto) };
if (Socket.OSSupportsIPv6) escuchas.Add(new TcpListener(IPAddress.IPv6Loopback, puerto));
foreach (TcpListener escucha in escuchas)
{
    escucha.Start();
    new Thread(() => { while (true) { TcpClient cliente = escucha.AcceptTcpClient(); new Thread(() => atiende(cliente)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
}
Console.WriteLine("Escuchando en localhost," + puerto);
Thread.Sleep(Timeout.Infinite);
return 0;

// ATIENDE UNA CONEXIÓN: PRELOGIN, LOGIN Y LUEGO LAS CONSULTAS HASTA QUE EL CLIENTE CIERRA.
void atiende(TcpClient cliente)
{
    using (cliente)
    using (NetworkStream red = cliente.GetStream())
    {
        try
        {
            while (true)
            {
                byte tipo = leePaquete(red, out byte[] datos);
                MemoryStream respuesta = new MemoryStream();
                BinaryWriter w = new BinaryWriter(respuesta);
                if (tipo == 0x12) // PRELOGIN: VERSION y ENCRYPTION = no se admite.
                    w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 0x02 });
                else if (tipo == 0x10) // LOGIN7: se acepta a cualquier usuario.
                {
                    byte[] programa = Encoding.Unicode.GetBytes("SqlServer");
                    w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + programa.Length + 4));
                    w.Write((byte)1); w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                    w.Write((byte)(programa.Length / 2)); w.Write(programa); w.Write(new byte[] { 16, 0, 0, 0 });
                    escribeDone(w, 0, 0);
                }
                else if (tipo == 0x01) // SQL BATCH: ALL_HEADERS y luego el texto.
                {
                    int encabezados = BitConverter.ToInt32(datos, 0);
                    ejecuta(Encoding.Unicode.GetString(datos, encabezados, datos.Length - encabezados), w);
                }
                else
                    escribeDone(w, 0x20, 0);
                enviaPaquetes(red, respuesta.ToArray());
            }
        }
        catch (Exception ex) when (ex is IOException || ex is EndOfStreamException) { }
    }
}

// LEE UN MENSAJE COMPLETO (UNO O VARIOS PAQUETES) Y REGRESA SU TIPO.
byte leePaquete(Stream red, out byte[] datos)
{
    MemoryStream mensaje = new MemoryStream();
    byte[] encabezado = new byte[8];
    do
    {
        red.ReadExactly(encabezado);
        byte[] cuerpo = new byte[(encabezado[2] << 8 | encabezado[3]) - 8];
        red.ReadExactly(cuerpo);
        mensaje.Write(cuerpo);
    } while ((encabezado[1] & 0x01) == 0);
    datos = mensaje.ToArray();
    return encabezado[0];
}

// ENVÍA LA RESPUESTA (TIPO 0x04) EN PAQUETES DE 4096 BYTES A LO MÁS.
void enviaPaquetes(Stream red, byte[] datos)
{
    const int maximo = 4096 - 8;
    for (int i = 0, id = 1; ; i += maximo, id++)
    {
        int n = Math.Min(maximo, datos.Length - i);
        bool ultimo = i + n >= datos.Length;
        red.Write(new byte[] { 0x04, (byte)(ultimo ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)id, 0 });
        red.Write(datos, i, n);
        if (ultimo) break;
    }
}

void escribeDone(BinaryWriter w, ushort estado, long renglones)
{
    w.Write((byte)0xFD); w.Write(estado); w.Write((ushort)0); w.Write(renglones);
}

// EJECUTA EL LOTE EN SQLITE Y ESCRIBE SUS RESULTADOS COMO TOKENS TDS; REGRESA EL ERROR O null.
string ejecuta(string tsql, BinaryWriter w)
{
    lock (BASE)
    {
        try
        {
            using SqliteCommand comando = BASE.CreateCommand();
            comando.CommandText = aSqlite(tsql);
            using SqliteDataReader lector = comando.ExecuteReader();
            do
            {
                if (lector.FieldCount == 0) continue;
                List<object[]> renglones = new List<object[]>();
                while (lector.Read()) { object[] valores = new object[lector.FieldCount]; lector.GetValues(valores); renglones.Add(valores); }
                escribeResultado(w, lector, renglones);
            } while (lector.NextResult());
            escribeDone(w, 0, 0);
            return null;
        }
        catch (SqliteException ex)
        {
            byte[] mensaje = Encoding.Unicode.GetBytes(ex.Message), servidor = Encoding.Unicode.GetBytes("SqlServer");
            w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + mensaje.Length + 1 + servidor.Length + 1 + 4));
            w.Write(50000); w.Write((byte)1); w.Write((byte)16);
            w.Write((ushort)(mensaje.Length / 2)); w.Write(mensaje);
            w.Write((byte)(servidor.Length / 2)); w.Write(servidor); w.Write((byte)0); w.Write(1);
            escribeDone(w, 0x02, 0);
            return ex.Message;
        }
    }
}

// COLMETADATA, UN ROW POR RENGLÓN Y DONE. UNA COLUMNA CON SOLO ENTEROS VA COMO ENTERO; LAS DEMÁS, COMO TEXTO.
void escribeResultado(BinaryWriter w, SqliteDataReader lector, List<object[]> renglones)
{
    int columnas = lector.FieldCount;
    bool[] enteros = new bool[columnas];
    for (int c = 0; c < columnas; c++)
        enteros[c] = renglones.All(r => r[c] is long || r[c] == DBNull.Value) && renglones.Any(r => r[c] is long);

    w.Write((byte)0x81); w.Write((ushort)columnas);
    for (int c = 0; c < columnas; c++)
    {
        w.Write(0); w.Write((ushort)0x0001);
        if (enteros[c]) w.Write(new byte[] { 0x26, 8 });
        else { w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); }
        byte[] nombre = Encoding.Unicode.GetBytes(lector.GetName(c));
        w.Write((byte)(nombre.Length / 2)); w.Write(nombre);
    }

    foreach (object[] renglon in renglones)
    {
        w.Write((byte)0xD1);
        for (int c = 0; c < columnas; c++)
        {
            object valor = renglon[c];
            if (enteros[c])
            {
                if (valor is long entero) { w.Write((byte)8); w.Write(entero); }
                else w.Write((byte)0);
            }
            else if (valor == DBNull.Value) w.Write((ushort)0xFFFF);
            else
            {
                byte[] texto = Encoding.Unicode.GetBytes(Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture));
                w.Write((ushort)texto.Length); w.Write(texto);
            }
        }
    }
    escribeDone(w, 0x11, renglones.Count);
}

// TRADUCE A SQLITE LAS FORMAS DE T-SQL QUE MANDA EL PROGRAMA; LAS CADENAS '...' NO SE TOCAN.
string aSqlite(string tsql)
{
    List<string> cadenas = new List<string>();
    string sql = Regex.Replace(tsql, "'(?:[^']|'')*'", m => { cadenas.Add(m.Value); return "\u0001" + (cadenas.Count - 1) + "\u0002"; });
    RegexOptions i = RegexOptions.IgnoreCase;
    sql = Regex.Replace(sql, @"\bIF\s+NOT\s+EXISTS\s*(\((?:[^()]|\([^()]*\))*\))\s*INSERT\s+INTO\s+([\w.]+\s*\([^()]*\))\s*VALUES\s*\(((?:[^()]|\([^()]*\))*)\)",
                      "INSERT INTO $2 SELECT $3 WHERE NOT EXISTS $1", i);
    sql = Regex.Replace(sql, @"\bCONVERT\s*\(\s*VARCHAR\s*,\s*([\w.]+(?:\s*\(\s*\))?)\s*,\s*111\s*\)", "strftime('%Y/%m/%d', $1)", i);
    sql = Regex.Replace(sql, @"\bCONVERT\s*\(\s*INT\s*,\s*([^()]+?)\s*\)", "CAST($1 AS INTEGER)", i);
    sql = Regex.Replace(sql, @"\bGETDATE\s*\(\s*\)", "datetime('now', 'localtime')", i);
    sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", i);
    sql = Regex.Replace(sql, @"(?<=\u0002\s*)\+|\+(?=\s*\u0001)", "||"); // + entre cadenas es concatenación.
    return Regex.Replace(sql, "\u0001(\\d+)\u0002", m => cadenas[int.Parse(m.Groups[1].Value)]);
}
