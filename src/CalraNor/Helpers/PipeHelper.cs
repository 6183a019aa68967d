using System;
using CalraNor.Pipes;

namespace CalraNor.Helpers
{
    /// <summary>
    /// Single-instance hand-over on a named pipe: the first instance listens (PipeServer), a
    /// second start sends its command line to it (PipeClient) and exits.
    /// </summary>
    public class PipeHelper : IDisposable
    {
        private static readonly PipeHelper instance = new PipeHelper();

        public class PipeCommandArgs : EventArgs
        {
            public string[] Args { get; set; }
        }

        public event EventHandler<PipeCommandArgs> OnNewCommand;

        public static PipeHelper Instance
        {
            get
            {
                return instance;
            }
        }

        public static string PipeName
        {
            get
            {
                return PipeServer.PipeName;
            }
            set
            {
                PipeServer.PipeName = value;
            }
        }

        public static bool StartNewPipes
        {
            get
            {
                return PipeServer.StartNewPipes;
            }
            set
            {
                PipeServer.StartNewPipes = value;
            }
        }

        /// <summary>
        /// True when a running instance took the arguments; false when none listens on PipeName.
        /// </summary>
        public static bool SendToPipe(string[] args)
        {
            try
            {
                PipeClient.SendCommand(PipeName, args);
                return true;
            }
            catch (Exception ex)
            {
                CalraNor.Logging.LogController.Instance.AddEventDebug("SendToPipe", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Starts listening on PipeName.
        /// </summary>
        public void Init()
        {
            PipeServer.StartPipe();
        }

        /// <summary>
        /// Called by the listening thread for each command line that arrives.
        /// </summary>
        internal void NewCommand(string[] args)
        {
            this.OnNewCommand?.Invoke(this, new PipeCommandArgs { Args = args });
        }

        public void Dispose()
        {
            PipeServer.KillPipeThread();
        }
    }
}
