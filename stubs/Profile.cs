// Stand-in for a profile of a card's device, as the driver reports it: it names the device it
// belongs to.
using DeckLinkAPI;

namespace Stubs
{
    public class Profile : IDeckLinkProfile
    {
        private readonly IDeckLink m_device;

        public Profile(IDeckLink device) => m_device = device;

        public void GetDevice(out IDeckLink device) => device = m_device;
    }
}
