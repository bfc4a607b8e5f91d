/*
 * Pairs a status ID with formatting its value from a status interface.
 */
namespace DeviceStatusCSharp
{
    public interface IStatusItem
    {
        DeckLinkAPI._BMDDeckLinkStatusID GetID();
        string GetValue(DeckLinkAPI.IDeckLinkStatus deckLinkStatus);
    }
}
