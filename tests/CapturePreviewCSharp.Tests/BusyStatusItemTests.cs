/*
 * Checks that BusyStatusItem names the set bits of the busy status value, read from a status
 * object loaded with that value.
 */
using DeckLinkAPI;
using DeviceStatusCSharp;
using DeviceStatusExample;
using Stubs;
using Xunit;

namespace CapturePreviewCSharp.Tests
{
    public class BusyStatusItemTests
    {
        /// <summary>
        /// 0 has no bits set; 7 has its three lowest set and expects three names.
        /// </summary>
        [Theory]
        [InlineData(0, "none")]
        [InlineData(7, "capture, playback, serial port")]
        public void GetValueNamesTheBusyBitsThatAreSet(long busyValue, string expected)
        {
            var deckLinkStatus = new DeckLinkStatus();
            deckLinkStatus.SetInt(_BMDDeckLinkStatusID.bmdDeckLinkStatusBusy, busyValue);
            IStatusItem statusItem = new BusyStatusItem();

            Assert.Equal(expected, statusItem.GetValue(deckLinkStatus));
        }
    }
}
