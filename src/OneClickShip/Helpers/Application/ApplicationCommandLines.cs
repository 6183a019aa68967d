/*
 * Parses command-line arguments into an action and queues parsed commands for processing. Parse
 * combines the base parser's fields with the action switch. Add puts a command in the static
 * CommandQueue and then raises OnNewCommand on the instance it was called on. The queue is shared
 * by all instances while the event belongs to each instance, so notifications reach only handlers
 * on the instance that Add was called on. The lookup tables map actions to switches for menu
 * entries and help text.
 */
using CalraNor.Logging;
using System;
using System.Collections.Generic;

namespace OneClickShip.Helpers.Application
{
    public enum CommandLineActionTypes
    {
        None = 0,
        Send,
        All
    }

    public class ApplicationCommandLines : CalraNor.Helpers.CommandLineParams
    {
        private static ApplicationCommandLines instance;
        /// <summary>
        /// Created lazily on first access and reused afterwards.
        /// </summary>
        public static ApplicationCommandLines Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ApplicationCommandLines();
                }
                return instance;
            }
        }

        public CommandLineActionTypes Action { get; set; }

        public ApplicationCommandLines() : base()
        {

        }

        /// <summary>
        /// Copies the fields the base parser filled; with a null argument they keep their defaults.
        /// Action is reset to None either way.
        /// </summary>
        public ApplicationCommandLines(CalraNor.Helpers.CommandLineParams bse) : this()
        {
            if (bse != null)
            {
                this.DocumentNumber = bse.DocumentNumber;
                this.Register = bse.Register;
                this.DisableGui = bse.DisableGui;
                this.Shutdown = bse.Shutdown;
                this.VismaPath = bse.VismaPath;
                this.Install = bse.Install;
            }

            this.Action = CommandLineActionTypes.None;
        }

        private static Queue<ApplicationCommandLines> commandQueue = null;
        public static Queue<ApplicationCommandLines> CommandQueue
        {
            get
            {
                if (commandQueue == null)
                {
                    commandQueue = new Queue<ApplicationCommandLines>();
                }
                return commandQueue;
            }
        }

        public delegate void OnNewCommandHandler(object sender, OnNewCommandEventArgs e);
        public event OnNewCommandHandler OnNewCommand;
        /// <summary>
        /// Each access to these properties builds a new dictionary, so editing a returned one has
        /// no lasting effect.
        /// </summary>
        public static Dictionary<CommandLineActionTypes, string> ActionTypeCommands => new Dictionary<CommandLineActionTypes, string>()
        {
            {CommandLineActionTypes.None, "/none" },
            { CommandLineActionTypes.Send, "/send" },
            { CommandLineActionTypes.All, "/sendall" }
        };

        /// <summary>
        /// Has no entry for /none, so that switch leaves Action at None.
        /// </summary>
        public static Dictionary<string, CommandLineActionTypes> CommandActions => new Dictionary<string, CommandLineActionTypes>()
        {
            { "/send", CommandLineActionTypes.Send },
            { "/sendall", CommandLineActionTypes.All }
        };

        public static Dictionary<CommandLineActionTypes, string> ActionTypeDescriptions => new Dictionary<CommandLineActionTypes, string>()
        {
            {CommandLineActionTypes.Send, "Skickar markerad till TA." },
            { CommandLineActionTypes.All, "Skickar alla till TA." }
        };

        /// <summary>
        /// A parse failure is logged and nothing is queued.
        /// </summary>
        public void Add(string[] args)
        {
            try
            {
                var item = ApplicationCommandLines.Parse(args);

                if (item != null)
                {
                    this.Add(item);
                }
            }
            catch (Exception e)
            {
                logger.Error("Failed to parse the command", e);
            }
        }

        public void Add(ApplicationCommandLines item)
        {
            // The command is queued before handlers run, so a handler can already dequeue it.
            CommandQueue.Enqueue(item);
            this.OnNewCommand?.Invoke(this, new OnNewCommandEventArgs
            {
                Data = item
            });
        }

        public static ApplicationCommandLines Parse(string[] args)
        {
            ApplicationCommandLines result = new ApplicationCommandLines(CalraNor.Helpers.CommandLineParams.Parse(args));
            Dictionary<string, CommandLineActionTypes> actions = CommandActions;

            // The first argument that matches a switch after trimming decides the action, and
            // later switches are ignored. For args { "/send", "/sendall" } the action is Send.
            // Null arguments are treated as empty.
            foreach (var s in args)
            {
                var tmp = (s ?? string.Empty).Trim();
                if (actions.ContainsKey(tmp))
                {
                    result.Action = actions[tmp];
                    return result;
                }
            }

            return result;
        }

        public static string GetHelpText()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine("Params:");
            builder.Append(GetPaddedString("/nogui")); builder.AppendLine("| Starts application invisible.");
            builder.Append(GetPaddedString("/shutdown")); builder.AppendLine("| Shuts down application when the command queue is empty.");

            var commands = ApplicationCommandLines.ActionTypeCommands;
            var descriptions = ApplicationCommandLines.ActionTypeDescriptions;

            // Every entry of ActionTypeCommands is listed, so /none appears with an empty
            // description line.
            foreach (CommandLineActionTypes k in commands.Keys)
            {
                string command = commands[k];
                string description = descriptions.ContainsKey(k) ? descriptions[k] : string.Empty;

                if (!string.IsNullOrEmpty(command))
                {
                    builder.AppendLine(command);
                    builder.AppendLine(description);
                }
            }

            return builder.ToString();
        }

        private static string GetPaddedString(string tmp)
        {
            // Pads option names to 50 characters so the descriptions after them line up.
            return tmp.PadRight(50);
        }

        private static log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
