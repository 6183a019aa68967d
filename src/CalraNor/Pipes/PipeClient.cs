/*
 * Sends strings to a named pipe on the local machine, one per line with a trailing space,
 * defaulting to this process's own command line with the executable path first.
 */
using System;
using System.IO;
using System.IO.Pipes;

namespace CalraNor.Pipes
{
  public class PipeClient
  {
    public readonly static int Timeout = 1000;

    public static void SendCommand(string pipe, string[] args = null)
    {
      try
      {
        using (var pipeclient = new NamedPipeClientStream(pipe))
        {
          try
          {
            // Throws TimeoutException if no server accepts within Timeout milliseconds.
            pipeclient.Connect(Timeout);

            StreamWriter sw = new StreamWriter(pipeclient);

            sw.AutoFlush = true;

            args = args ?? System.Environment.GetCommandLineArgs();

            for (int i = 0; i < args.Length; i++)
            {
              sw.WriteLine(args[i] + " ");
            }
          }
          finally
          {
            pipeclient.Close();
          }
        }

      }
      catch (Exception)
      {
        throw;
      }
    }
  }
}
