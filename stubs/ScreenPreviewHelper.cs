// Stand-in for the driver's WPF DirectX 9 screen preview helper, a renderer: it keeps the frame it
// is given and draws nothing.
using System;
using DeckLinkAPI;

namespace Stubs
{
    public class ScreenPreviewHelper : IDeckLinkWPFDX9ScreenPreviewHelper
    {
        public IDeckLinkVideoFrame Frame { get; private set; }

        public void Initialize() { }

        public void Render() { }

        public void SetSurfaceSize(uint width, uint height) { }

        public void SetFrame(IDeckLinkVideoFrame theFrame) => Frame = theFrame;

        public void Set3DPreviewFormat(_BMD3DPreviewFormat previewFormat) { }

        public void GetBackBuffer(out IntPtr backBuffer) => backBuffer = IntPtr.Zero;
    }
}
