/*
 * Turns DeckLink COM callbacks into .NET events. PreviewCallback creates and initializes a preview
 * helper, gives each non-null frame to it, then raises RenderFrame so a listener can draw.
 * ProfileCallback wraps each profile notification in DeckLinkProfileEventArgs.
 */
using System;
using System.Runtime.InteropServices;
using DeckLinkAPI;

namespace CapturePreviewCSharp
{
    public class PreviewCallback : IDeckLinkScreenPreviewCallback
    {
        private readonly IDeckLinkWPFDX9ScreenPreviewHelper m_previewHelper;

        public event EventHandler RenderFrame;

        public PreviewCallback()
        {
            // The class id is resolved to a COM type and created; the cast fails if the object
            // lacks the helper interface.
            m_previewHelper = (IDeckLinkWPFDX9ScreenPreviewHelper)Activator.CreateInstance(Marshal.GetTypeFromCLSID(Guid.Parse("EF2A8478-7DDF-11E9-8F9E-2A86E4085A59")));

            // Initialize runs here, before any frame can reach SetFrame.
            m_previewHelper.Initialize();
        }

        public IDeckLinkWPFDX9ScreenPreviewHelper PreviewHelper => m_previewHelper;
        void IDeckLinkScreenPreviewCallback.DrawFrame(IDeckLinkVideoFrame theFrame)
        {
            // A null frame is dropped without raising RenderFrame.
            if (theFrame == null)
            {
                return;
            }

            // The frame is stored before the event fires, so handlers that render see this frame.
            m_previewHelper.SetFrame(theFrame);

            RenderFrame?.Invoke(this, EventArgs.Empty);

            // Frame bytes are row stride times height, e.g. 7680 * 1080 = 8294400 for a 1920-wide
            // 8-bit BGRA row; the product is computed in int.
            GC.AddMemoryPressure(theFrame.GetRowBytes() * theFrame.GetHeight());
        }
    }

    public class DeckLinkProfileEventArgs : EventArgs
    {
        public readonly IDeckLinkProfile deckLinkProfile;
        public DeckLinkProfileEventArgs(IDeckLinkProfile deckLinkProfile) => this.deckLinkProfile = deckLinkProfile;
    }

    class ProfileCallback : IDeckLinkProfileCallback
    {
        public event EventHandler<DeckLinkProfileEventArgs> ProfileChanging;
        public event EventHandler<DeckLinkProfileEventArgs> ProfileActivated;

        void IDeckLinkProfileCallback.ProfileChanging(IDeckLinkProfile profileToBeActivated, int streamsWillBeForcedToStop)
        {
            // Any nonzero flag counts as true; with zero, no event is raised.
            if(Convert.ToBoolean(streamsWillBeForcedToStop))
                ProfileChanging?.Invoke(this, new DeckLinkProfileEventArgs(profileToBeActivated));
        }

        void IDeckLinkProfileCallback.ProfileActivated(IDeckLinkProfile activatedProfile) =>
            ProfileActivated?.Invoke(this, new DeckLinkProfileEventArgs(activatedProfile));
    }
}
