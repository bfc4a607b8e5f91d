// Stand-in for a video frame that the card's driver hands to the program: it holds the sizes that
// the program reads of a frame.
using System;
using DeckLinkAPI;

namespace Stubs
{
    public class VideoFrame : IDeckLinkVideoFrame
    {
        private readonly int m_height;
        private readonly int m_rowBytes;

        public VideoFrame(int height, int rowBytes)
        {
            m_height = height;
            m_rowBytes = rowBytes;
        }

        public int GetHeight() => m_height;

        public int GetRowBytes() => m_rowBytes;

        // The frames that the tests hand in carry no pixels.
        public void GetBytes(out IntPtr buffer) => throw new NotSupportedException();
    }
}
