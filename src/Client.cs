/*
 * Exchanges byte buffers with a device over TCP port 502 at the address in the "IP" app setting.
 * Connect opens the first connection and reports failure as the string "Error". Write_Read sends
 * one buffer, reads the reply, strips its first 9 bytes and closes the connection, so every later
 * call reopens it. A single byte 255 is returned for a short reply or an unusable stream.
 */
using System.Net.Sockets;
using System.Configuration;
using TELVINOR;

public class Client
{
    public byte[] read_buffer = new byte[1024];
    public byte[] write_buffer;
    private TcpClient socketForServer;
    /// <summary>
    /// Read once into a static field that all instances share.
    /// </summary>
    public static string server = ConfigurationManager.AppSettings["IP"];
    public static int ID = 1;
    /// <summary>
    /// Returns "" on success and "Error" on any exception. It must run before the first Write_Read,
    /// which reads socketForServer.Client without checking the field itself for null.
    /// </summary>
    public string Connect()
    {
        try
        {

            socketForServer = new TcpClient(server, 502);
            return "";

        }
        catch
        {
            return "Error";


        }      
    }
    
  public byte[] Write_Read(byte[] message)
    {

        if (socketForServer.Client == null || !socketForServer.Connected)
        {
            // Unlike Connect, a failed reconnect here throws to the caller.
            socketForServer = new TcpClient(server, 502);
        }
            
        write_buffer = message;

       byte[] respuesta;
        // A device that takes the connection but never answers makes the read throw after a second.
        socketForServer.ReceiveTimeout = 1000;

       //se crea un objeto NetworkStream que permite la lectura y escritura de datos a través del socket, esto a través del método GetStream().
        NetworkStream networkStream = socketForServer.GetStream();

        if (networkStream.CanWrite)
        {
            networkStream.Write(write_buffer, 0, write_buffer.Length);

            if (networkStream.CanRead)
            {
                int bytes = 0;

                // Each pass replaces respuesta, so when data arrives in several reads only the
                // bytes past offset 9 of the last read are returned.
                do
                {
                    //Leemos
                    bytes = networkStream.Read(read_buffer, 0, read_buffer.Length);

                    // Drops the first 9 bytes of the read. For example, 13 bytes received gives a
                    // 4-byte result. Nine or fewer bytes give { 255 }, the same value as a stream
                    // failure.
                    if (bytes > 9)
                    {


                        respuesta = new byte[bytes - 9];
                        for (int k = 0; k < bytes - 9; k++)
                        {
                            respuesta[k] = read_buffer[k + 9];
                        }

                    }

                    else
                    {

                        respuesta = new byte[] { 255 };

                    }
                } while (networkStream.DataAvailable);

                // The connection closes after every exchange, so the next call reconnects at the
                // check above.
                networkStream.Close();
                socketForServer.Close();
                return respuesta;

            }
            else
            {
                networkStream.Close();
                socketForServer.Close();
                respuesta = new byte[] { 255 };
                return respuesta; 
                
            }
        }
        else
        {
            networkStream.Close();
            socketForServer.Close();
            respuesta = new byte[] { 255 };
            return respuesta;
        }

       
    }
}
