/*
 * Turns the device's busy status, read from the status interface as an integer bit mask, into a
 * readable row value that lists each busy activity.
 */
using System.Collections.Generic;
using DeckLinkAPI;
using DeviceStatusCSharp;

namespace DeviceStatusExample
{
    /// <summary>
    /// The status row for whether the device is busy: names what it is busy with, or none.
    /// </summary>
    public class BusyStatusItem : IStatusItem
    {
        public _BMDDeckLinkStatusID GetID() => _BMDDeckLinkStatusID.bmdDeckLinkStatusBusy;

        public string GetValue(IDeckLinkStatus deckLinkStatus)
        {
            deckLinkStatus.GetInt(GetID(), out long value);
            // Each flag is tested on its own, so a mask with capture and playback set gives
            // "capture, playback"; other bits add nothing.
            var busyState = (_BMDDeviceBusyState)value;
            var names = new List<string>();
            if ((busyState & _BMDDeviceBusyState.bmdDeviceCaptureBusy) != 0)
                names.Add("capture");
            if ((busyState & _BMDDeviceBusyState.bmdDevicePlaybackBusy) != 0)
                names.Add("playback");
            if ((busyState & _BMDDeviceBusyState.bmdDeviceSerialPortBusy) != 0)
                names.Add("serial port");
            // A zero mask, or one holding only unnamed bits, yields "none".
            return names.Count == 0 ? "none" : string.Join(", ", names);
        }
    }
}
