// Stand-in for the status interface of a device of the card's driver: it reports the values that
// were set on it.
using System.Collections.Generic;
using DeckLinkAPI;

namespace Stubs
{
    public class DeckLinkStatus : IDeckLinkStatus
    {
        private readonly Dictionary<_BMDDeckLinkStatusID, long> m_values = new Dictionary<_BMDDeckLinkStatusID, long>();

        public void SetInt(_BMDDeckLinkStatusID statusID, long value) => m_values[statusID] = value;

        public void GetInt(_BMDDeckLinkStatusID statusID, out long value) => value = m_values[statusID];
    }
}
