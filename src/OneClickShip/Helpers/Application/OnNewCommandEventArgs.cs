/*
 * Carries the command-line data that comes with a new command event.
 */
using System;

namespace OneClickShip.Helpers.Application
{
    public class OnNewCommandEventArgs : EventArgs
    {
        internal ApplicationCommandLines Data { get; set; }
    }
}
