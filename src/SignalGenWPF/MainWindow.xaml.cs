/*
 * Outputs a still frame of colour bars on one device. The first arriving device with an output
 * interface fills the combo box with its modes. A selection change runs StartPlayback, which
 * enables output, fills FrameCount identical frames and schedules them back to back from time 0.
 * While m_playing is set, each completed frame is scheduled again after the last one, so the queue
 * stays FrameCount frames deep. StopPlayback clears m_playing and blocks until the driver's stop
 * callback disables the output and signals m_playbackStopped.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using DeckLinkAPI;

namespace SignalGenWPF
{
    /// <summary>
    /// Plays 75% colour bars out of the first output device in the chosen display mode. The driver
    /// calls back on its own threads, so whatever touches the window goes through its Dispatcher.
    /// </summary>
    public partial class MainWindow : Window, IDeckLinkDeviceNotificationCallback, IDeckLinkVideoOutputCallback
    {
        /// <summary>
        /// Frames kept in rotation; with 3 and a duration d they first start at 0, d and 2d.
        /// </summary>
        private const int FrameCount = 3;

        // BGRA pixels, left to right: white, yellow, cyan, green, magenta, red, blue, black.
        private static readonly uint[] s_colourBars = { 0xFFBFBFBF, 0xFFBFBF00, 0xFF00BFBF, 0xFF00BF00, 0xFFBF00BF, 0xFFBF0000, 0xFF0000BF, 0xFF000000 };

        private readonly IDeckLinkDiscovery m_deckLinkDiscovery;
        /// <summary>
        /// Set by the driver's stop callback and consumed by WaitOne in StopPlayback; auto-reset
        /// readies it for the next stop.
        /// </summary>
        private readonly AutoResetEvent m_playbackStopped = new AutoResetEvent(false);
        private IDeckLink m_deckLink;
        private IDeckLinkOutput m_deckLinkOutput;
        /// <summary>
        /// Written on the UI thread and read in ScheduledFrameCompleted on a driver thread.
        /// </summary>
        private volatile bool m_playing;
        private long m_frameDuration;
        private long m_timeScale;
        /// <summary>
        /// Start time of the next frame to schedule, in m_timeScale units; a duration of 1000 at
        /// scale 25000 gives 25 frames a second.
        /// </summary>
        private long m_nextFrameTime;

        public MainWindow()
        {
            InitializeComponent();

            m_deckLinkDiscovery = (IDeckLinkDiscovery)Activator.CreateInstance(Marshal.GetTypeFromCLSID(Guid.Parse("22FBFC33-8D07-495C-A5BF-DAB5EA9B82DB")));
            m_deckLinkDiscovery.InstallDeviceNotifications(this);
        }

        void IDeckLinkDeviceNotificationCallback.DeckLinkDeviceArrived(IDeckLink deckLinkDevice) => Dispatcher.BeginInvoke((Action)(() =>
        {
            if (m_deckLink != null || !(deckLinkDevice is IDeckLinkOutput deckLinkOutput))
                return;

            m_deckLink = deckLinkDevice;
            m_deckLinkOutput = deckLinkOutput;

            deckLinkDevice.GetDisplayName(out string displayName);
            Title = displayName;
            deckLinkOutput.GetDisplayModeIterator(out IDeckLinkDisplayModeIterator displayModeIterator);
            for (displayModeIterator.Next(out IDeckLinkDisplayMode displayMode); displayMode != null; displayModeIterator.Next(out displayMode))
            {
                displayMode.GetName(out string name);
                comboBoxDisplayMode.Items.Add(new ComboBoxItem { Content = name, Tag = displayMode });
            }
            comboBoxDisplayMode.SelectedIndex = 0;
        }));

        void IDeckLinkDeviceNotificationCallback.DeckLinkDeviceRemoved(IDeckLink deckLinkDevice) => Dispatcher.BeginInvoke((Action)(() =>
        {
            if (deckLinkDevice != m_deckLink)
                return;

            // Stops and waits while m_deckLinkOutput is still set, since StopPlayback uses it.
            StopPlayback();
            m_deckLink = null;
            m_deckLinkOutput = null;
            comboBoxDisplayMode.Items.Clear();
            Title = "";
        }));

        private void ComboBoxDisplayMode_SelectionChanged(object sender, SelectionChangedEventArgs e) => StartPlayback();

        private void StartPlayback()
        {
            // Waiting here has the previous mode's output disabled before EnableVideoOutput runs.
            StopPlayback();
            if (!(comboBoxDisplayMode.SelectedItem is ComboBoxItem item))
                return;

            var displayMode = (IDeckLinkDisplayMode)item.Tag;
            int width = displayMode.GetWidth();
            int height = displayMode.GetHeight();
            displayMode.GetFrameRate(out m_frameDuration, out m_timeScale);
            m_deckLinkOutput.EnableVideoOutput(displayMode.GetDisplayMode(), _BMDVideoOutputFlags.bmdVideoOutputFlagDefault);

            var frames = new IDeckLinkVideoFrame[FrameCount];
            for (int i = 0; i < FrameCount; i++)
            {
                // Row length is width * 4 bytes, four per BGRA pixel: 1920 wide gives 7680.
                m_deckLinkOutput.CreateVideoFrame(width, height, width * 4, _BMDPixelFormat.bmdFormat8BitBGRA, _BMDFrameFlags.bmdFrameFlagDefault, out IDeckLinkMutableVideoFrame frame);
                FillColourBars(frame, width, height);
                frames[i] = frame;
            }

            m_deckLinkOutput.SetScheduledFrameCompletionCallback(this);
            m_nextFrameTime = 0;
            foreach (var frame in frames)
                ScheduleFrame(frame);
            // Set before playback starts so the first completions are already rescheduled.
            m_playing = true;
            m_deckLinkOutput.StartScheduledPlayback(0, m_timeScale, 1.0);
        }

        private static void FillColourBars(IDeckLinkVideoFrame frame, int width, int height)
        {
            // One row is built and copied to every line; x * 8 / width picks the bar, so at width
            // 1920 x = 239 gives 0 (white), x = 240 gives 1 and x = 1919 gives 7.
            var row = new int[width];
            for (int x = 0; x < width; x++)
                row[x] = (int)s_colourBars[x * s_colourBars.Length / width];

            frame.GetBytes(out IntPtr buffer);
            // Each line starts width * 4 bytes after the previous one, matching the row bytes the
            // frame was made with.
            for (int y = 0; y < height; y++)
                Marshal.Copy(row, 0, buffer + y * width * 4, width);
        }

        private void ScheduleFrame(IDeckLinkVideoFrame frame)
        {
            // Schedules at the next free time, then moves it one frame on: frames at 0, 1000 and
            // 2000 put the first rescheduled frame at 3000.
            m_deckLinkOutput.ScheduleVideoFrame(frame, m_nextFrameTime, m_frameDuration, m_timeScale);
            m_nextFrameTime += m_frameDuration;
        }

        /// <summary>
        /// Stops playback and waits until the driver has stopped it and the output is disabled, so
        /// that the output can be enabled again at once.
        /// </summary>
        private void StopPlayback()
        {
            if (!m_playing)
                return;

            // Cleared first so frames completing during the stop are not scheduled again.
            m_playing = false;
            m_deckLinkOutput.StopScheduledPlayback(0, out long actualStopTime, m_timeScale);
            // Blocks the UI thread until ScheduledPlaybackHasStopped sets the event.
            m_playbackStopped.WaitOne();
        }

        /// <summary>
        /// Runs on a driver thread for a finished frame; the completion result is not checked.
        /// </summary>
        void IDeckLinkVideoOutputCallback.ScheduledFrameCompleted(IDeckLinkVideoFrame completedFrame, _BMDOutputFrameCompletionResult result)
        {
            // The frame goes back to the pool: it is shown again after the last scheduled one.
            if (m_playing)
                ScheduleFrame(completedFrame);
        }

        void IDeckLinkVideoOutputCallback.ScheduledPlaybackHasStopped()
        {
            // Runs on a driver thread; disabling comes before Set, so the UI thread it frees never
            // finds the output still enabled.
            m_deckLinkOutput.DisableVideoOutput();
            m_playbackStopped.Set();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            StopPlayback();
            m_deckLinkDiscovery.UninstallDeviceNotifications();
        }
    }
}
