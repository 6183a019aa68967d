/*
 * Runs a background thread that serves a named pipe called PipeName, one client at a time, and
 * hands each client's lines to CommandLineParams.Parse and then PipeHelper.Instance.NewCommand.
 * All state is static: StartPipe creates Instance and the thread, StartNewPipes keeps the loop
 * going, and KillPipeThread clears that flag, releases the waiting server with a dummy connection
 * and aborts the thread. Errors are logged through LogController rather than thrown to callers.
 */
using CalraNor.Helpers;
using CalraNor.Logging;
using System;
using System.IO;
using System.IO.Pipes;
using System.Security.Principal;
using System.Threading;

namespace CalraNor.Pipes
{
    public class PipeServer
    {
        private static readonly int Maxpipeconnectioncount = 3;
        private static bool startnewpipes = true;
        /// <summary>
        /// Read when each new server stream is created, so a change to PipeName only affects the
        /// next one.
        /// </summary>
        private static string pipename = "STD";
        private static PipeServer instance;
        private static NamedPipeServerStream pipeserverstream = null;

        public static Thread ServerThread = null;

        public static string PipeName
        {
            get
            {
                return pipename;
            }
            set
            {
                pipename = value;
            }
        }
        public static bool StartNewPipes
        {
            get
            {
                return startnewpipes;
            }
            set
            {
                startnewpipes = value;
            }
        }

        /*
     * Class used for interprocess communication via pipes
     * Multithreaded - starts new server pipe thread 
     */
        public static void ThreadStartServer()
        {
            // Counts consecutive failures to create or serve a pipe; a stream that opens resets it
            // to zero.
            int pipeerrors = 0;

            try
            {
                while (StartNewPipes == true)
                {
                    // With a limit of 3 the loop ends after the fourth consecutive failure: the
                    // count reaches 4, and because 4 > 3 this throws to the outer catch, which
                    // logs it and lets the thread end.
                    if (pipeerrors > Maxpipeconnectioncount)
                    {
                        throw new Exception("Too many pipe start errors");
                    }

                    try
                    {
                        using (pipeserverstream = new NamedPipeServerStream(pipename))
                        {
                            pipeerrors = 0;

                            StreamReader sr = new StreamReader(pipeserverstream);

                            // Blocks until a client connects; KillPipeThread relies on a dummy
                            // connection to release it.
                            pipeserverstream.WaitForConnection();

                            string line;
                            string[] args = new string[30];
                            int i = 0;
                            // Reads until the client closes its end. Lines past the thirtieth are
                            // read and discarded so the client can finish writing. Lines keep the
                            // trailing space that PipeClient.SendCommand appends.
                            while ((line = sr.ReadLine()) != null)
                            {
                                if (i < 30)
                                {
                                    args[i] = line;
                                    i++;
                                }
                            }

                            // A connection that sent nothing, such as the dummy one from
                            // KillPipeThread, dispatches no command.
                            if (i > 0)
                            {
                                // Trims the unused slots so the handlers see exactly the received
                                // lines.
                                Array.Resize(ref args, i);

                                CommandLineParams.Parse(args);
                                PipeHelper.Instance.NewCommand(args);
                            }
                        }

                        // Failures here are only logged and do not count toward pipeerrors.
                        try
                        {
                            if (pipeserverstream.IsConnected)
                            {
                                pipeserverstream.Disconnect();
                            }
                        }
                        catch (Exception disconnectex)
                        {
                            LogController.Instance.AddEventDebug("ThreadStartServer2", disconnectex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        pipeerrors = pipeerrors + 1;

                        LogController.Instance.AddEventDebug("ThreadStartServer3", ex.Message);

                        // Waits three seconds before retrying, so four failures take about twelve
                        // seconds before the thread gives up.
                        Thread.Sleep(3000);
                    }
                }

            }
            catch (Exception ex)
            {
                LogController.Instance.AddEventDebug("ThreadStartServer4", ex.Message);
            }
        }

        /// <summary>
        /// Every exception is swallowed, including a dummy connection that fails after 500 ms or a
        /// null ServerThread.
        /// </summary>
        public static void KillPipeThread()
        {
            try
            {
                startnewpipes = false;

                using (NamedPipeClientStream pipeclient = new NamedPipeClientStream(PipeName))
                {
                    pipeclient.Connect(500);
                    pipeclient.Close();
                }

                if (!object.Equals(null, pipeserverstream))
                {
                    pipeserverstream.Close();
                    pipeserverstream.Dispose();
                }

                PipeServer.ServerThread.Abort();

            }
            catch
            {
            }
        }

        public static PipeServer Instance
        {
            get
            {
                return instance;
            }
        }
        private static void CreatePipe()
        {
            instance = new PipeServer();
        }
        public static void StartPipe()
        {
            try
            {
                CreatePipe();

                PipeServer.ServerThread = new Thread(PipeServer.ThreadStartServer);
                PipeServer.ServerThread.Name = "PipeThread";
                PipeServer.ServerThread.Start();
            }
            catch (Exception ex)
            {
                LogController.Instance.AddEventDebug("StartPipe", ex.Message);
            }
        }

        public static void StopPipe()
        {
            PipeServer.ServerThread.Abort();
        }
    }
}
