/*
 * Previews the live input of one capture device in this window. The first arriving device with an
 * input interface fills the combo box with its display modes, and a selection change starts
 * capture in that mode. StartCapture always stops any running capture first. Preview frames raise
 * RenderFrame and are drawn on the UI thread into a D3DImage. Profile callbacks stop capture
 * before this device's profile changes and start it again once the new one is active.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using CapturePreviewCSharp;
using DeckLinkAPI;

namespace CapturePreviewWpf
{
    /// <summary>
    /// Shows the input of the first capture device in the chosen display mode. The driver calls
    /// back on its own threads, so every callback goes on through the window's Dispatcher.
    /// </summary>
    public partial class MainWindow : Window, IDeckLinkDeviceNotificationCallback
    {
        private readonly PreviewCallback m_previewCallback = new PreviewCallback();
        private readonly ProfileCallback m_profileCallback = new ProfileCallback();
        private readonly IDeckLinkDiscovery m_deckLinkDiscovery;
        private IDeckLink m_deckLink;
        private IDeckLinkInput m_deckLinkInput;
        private bool m_capturing;

        public MainWindow()
        {
            InitializeComponent();

            // RenderFrame is raised on a driver thread; BeginInvoke queues RenderPreview on the UI
            // thread without making the driver wait.
            m_previewCallback.RenderFrame += (sender, e) => Dispatcher.BeginInvoke((Action)RenderPreview);
            m_profileCallback.ProfileChanging += (sender, e) => Dispatcher.BeginInvoke((Action)(() =>
            {
                // Profile events can concern any device, so only a profile of m_deckLink stops or
                // restarts capture.
                if (IsCurrentDevice(e.deckLinkProfile))
                    StopCapture();
            }));
            m_profileCallback.ProfileActivated += (sender, e) => Dispatcher.BeginInvoke((Action)(() =>
            {
                if (IsCurrentDevice(e.deckLinkProfile))
                    StartCapture();
            }));

            // Creates the driver's discovery COM object from its class id; after
            // InstallDeviceNotifications it reports devices through DeckLinkDeviceArrived and
            // DeckLinkDeviceRemoved.
            m_deckLinkDiscovery = (IDeckLinkDiscovery)Activator.CreateInstance(Marshal.GetTypeFromCLSID(Guid.Parse("22FBFC33-8D07-495C-A5BF-DAB5EA9B82DB")));
            m_deckLinkDiscovery.InstallDeviceNotifications(this);
        }

        void IDeckLinkDeviceNotificationCallback.DeckLinkDeviceArrived(IDeckLink deckLinkDevice) => Dispatcher.BeginInvoke((Action)(() =>
        {
            // Once a device is held, later arrivals are ignored, as are devices whose COM object
            // has no input interface.
            if (m_deckLink != null || !(deckLinkDevice is IDeckLinkInput deckLinkInput))
                return;

            m_deckLink = deckLinkDevice;
            m_deckLinkInput = deckLinkInput;
            ((IDeckLinkProfileManager)deckLinkDevice).SetCallback(m_profileCallback);
            deckLinkInput.SetScreenPreviewCallback(m_previewCallback);

            deckLinkDevice.GetDisplayName(out string displayName);
            Title = displayName;
            deckLinkInput.GetDisplayModeIterator(out IDeckLinkDisplayModeIterator displayModeIterator);
            // Next yields null after the last mode, which ends the loop.
            for (displayModeIterator.Next(out IDeckLinkDisplayMode displayMode); displayMode != null; displayModeIterator.Next(out displayMode))
            {
                displayMode.GetName(out string name);
                // Tag keeps the mode object so StartCapture can read its mode id.
                comboBoxDisplayMode.Items.Add(new ComboBoxItem { Content = name, Tag = displayMode });
            }
            comboBoxDisplayMode.SelectedIndex = 0;
        }));

        void IDeckLinkDeviceNotificationCallback.DeckLinkDeviceRemoved(IDeckLink deckLinkDevice) => Dispatcher.BeginInvoke((Action)(() =>
        {
            if (deckLinkDevice != m_deckLink)
                return;

            // Capture is stopped while m_deckLinkInput is still set, since StopCapture calls it.
            StopCapture();
            m_deckLink = null;
            m_deckLinkInput = null;
            comboBoxDisplayMode.Items.Clear();
            Title = "";
        }));

        private bool IsCurrentDevice(IDeckLinkProfile deckLinkProfile)
        {
            deckLinkProfile.GetDevice(out IDeckLink deckLinkDevice);
            return deckLinkDevice == m_deckLink;
        }

        private void ComboBoxDisplayMode_SelectionChanged(object sender, SelectionChangedEventArgs e) => StartCapture();

        private void StartCapture()
        {
            StopCapture();
            // With no selection, as after Items.Clear on removal, nothing starts and the device
            // stays stopped.
            if (!(comboBoxDisplayMode.SelectedItem is ComboBoxItem item))
                return;

            m_deckLinkInput.EnableVideoInput(((IDeckLinkDisplayMode)item.Tag).GetDisplayMode(), _BMDPixelFormat.bmdFormat8BitYUV, _BMDVideoInputFlags.bmdVideoInputFlagDefault);
            m_deckLinkInput.StartStreams();
            // Set only once the streams have started, so if an earlier call throws, StopCapture
            // has nothing to undo.
            m_capturing = true;
        }

        private void StopCapture()
        {
            // This guard lets StartCapture, removal and closing call StopCapture whether or not
            // anything runs.
            if (!m_capturing)
                return;

            m_deckLinkInput.StopStreams();
            m_deckLinkInput.DisableVideoInput();
            m_capturing = false;
        }

        private void RenderPreview()
        {
            // Skips the frame when the D3DImage front buffer is unavailable or the grid is under
            // one pixel, since a width of 0.6 would cast to a zero surface size.
            if (!d3dPreview.IsFrontBufferAvailable || gridPreview.ActualWidth < 1 || gridPreview.ActualHeight < 1)
                return;

            m_previewCallback.PreviewHelper.SetSurfaceSize((uint)gridPreview.ActualWidth, (uint)gridPreview.ActualHeight);
            m_previewCallback.PreviewHelper.GetBackBuffer(out IntPtr surface);
            // The back buffer is set and drawn only while the image is locked; the full dirty
            // rectangle makes WPF show the new frame after Unlock.
            d3dPreview.Lock();
            d3dPreview.SetBackBuffer(D3DResourceType.IDirect3DSurface9, surface);
            m_previewCallback.PreviewHelper.Render();
            d3dPreview.AddDirtyRect(new Int32Rect(0, 0, d3dPreview.PixelWidth, d3dPreview.PixelHeight));
            d3dPreview.Unlock();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            StopCapture();
            // Uninstalling keeps device notifications from reaching a closing window.
            m_deckLinkDiscovery.UninstallDeviceNotifications();
        }
    }
}
