/*
 * Tests how PreviewCallback and ProfileCallback pass driver callbacks on as events.
 * PreviewCallback is made without its constructor and given a recording helper through its private
 * field, so a test can see what DrawFrame hands over and when. ProfileChanging is passed on for a
 * flag of 1 and not for 0. ProfileActivated is passed on with its profile.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using DeckLinkAPI;
using Stubs;
using Xunit;

namespace CapturePreviewCSharp.Tests
{
    public class PreviewCallbackTests
    {
        private readonly ScreenPreviewHelper m_helper = new ScreenPreviewHelper();
        private readonly PreviewCallback m_callback;

        public PreviewCallbackTests()
        {
            // The constructor activates the driver's COM preview helper, which can't be made off
            // Windows, so the callback is made uninitialized and given a stand-in helper.
            m_callback = (PreviewCallback)RuntimeHelpers.GetUninitializedObject(typeof(PreviewCallback));
            // The field name must match PreviewCallback's private field; if it is renamed,
            // GetField returns null and SetValue throws.
            typeof(PreviewCallback).GetField("m_previewHelper", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(m_callback, m_helper);
        }

        [Fact]
        public void DrawFrameHandsTheFrameToTheHelperBeforeRenderFrame()
        {
            var frame = new VideoFrame(1080, 7680);
            IDeckLinkVideoFrame frameWhenRendered = null;
            // The handler reads the helper's frame at the moment RenderFrame is raised, so the
            // test fails if SetFrame comes after it.
            m_callback.RenderFrame += (sender, e) => frameWhenRendered = m_helper.Frame;

            ((IDeckLinkScreenPreviewCallback)m_callback).DrawFrame(frame);

            Assert.Same(frame, frameWhenRendered);
        }

        [Fact]
        public void NullFrameSetsNothingAndRaisesNothing()
        {
            var raised = false;
            m_callback.RenderFrame += (sender, e) => raised = true;

            ((IDeckLinkScreenPreviewCallback)m_callback).DrawFrame(null);

            Assert.False(raised);
            // xUnit makes a new test class instance for each test, so the helper starts with no
            // frame.
            Assert.Null(m_helper.Frame);
        }
    }

    public class ProfileCallbackTests
    {
        private readonly ProfileCallback m_callback = new ProfileCallback();
        /// <summary>
        /// The profile's device is null; these tests only compare the profile object.
        /// </summary>
        private readonly Profile m_profile = new Profile(null);

        [Fact]
        public void ProfileChangingIsPassedOnOnlyWhenStreamsWillBeForcedToStop()
        {
            var passedOn = new List<IDeckLinkProfile>();
            m_callback.ProfileChanging += (sender, e) => passedOn.Add(e.deckLinkProfile);

            ((IDeckLinkProfileCallback)m_callback).ProfileChanging(m_profile, 0);
            Assert.Empty(passedOn);

            ((IDeckLinkProfileCallback)m_callback).ProfileChanging(m_profile, 1);
            Assert.Same(m_profile, Assert.Single(passedOn));
        }

        [Fact]
        public void ProfileActivatedIsAlwaysPassedOnWithItsProfile()
        {
            IDeckLinkProfile passedOn = null;
            m_callback.ProfileActivated += (sender, e) => passedOn = e.deckLinkProfile;

            ((IDeckLinkProfileCallback)m_callback).ProfileActivated(m_profile);

            Assert.Same(m_profile, passedOn);
        }
    }
}
