using System;
using DeckLinkAPI;
using DeviceStatusCSharp;
using Stubs;

namespace DeviceStatusExample
{
    /// <summary>
    /// Prints the busy row for a device whose busy value is given on the command line; the device
    /// is the stand-in of stubs/.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var deckLinkStatus = new DeckLinkStatus();
            deckLinkStatus.SetInt(_BMDDeckLinkStatusID.bmdDeckLinkStatusBusy, long.Parse(args[0]));
            IStatusItem statusItem = new BusyStatusItem();
            Console.WriteLine("Device busy: " + statusItem.GetValue(deckLinkStatus));
        }
    }
}
