namespace DeckLinkAPI
{
    /// <summary>
    /// IDeckLink.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("C418FBDD-0587-48ED-8FE5-640F0A14AF91")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLink
    {
        /// <summary>
        /// Get the name of a DeckLink device.
        /// </summary>
        /// <param name="displayName">receives the display name of the device.</param>
        void GetDisplayName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string displayName);
    }

    /// <summary>
    /// IDeckLinkAncillaryPacket.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("CC5BBF7E-029C-4D3B-9158-6000EF5E3670")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkAncillaryPacket
    {
        /// <summary>
        /// Returns a pointer to a buffer containing the ancillary data payload, excluding the ancillary data packet header.
        /// </summary>
        /// <param name="format">ancillary data payload format.</param>
        /// <param name="data">pointer to the first byte of the payload.</param>
        /// <param name="size">payload size in bytes.</param>
        void GetBytes([System.Runtime.InteropServices.In()] DeckLinkAPI._BMDAncillaryPacketFormat format, out System.IntPtr data, out uint size);

        /// <summary>
        /// Returns the data identifier for the ancillary data packet.
        /// </summary>
        /// <returns>byte sized value representing the DID of the ancillary data packet.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        byte GetDID();

        /// <summary>
        /// Returns the secondary data identifier for the ancillary data packet (if applicable).
        /// </summary>
        /// <returns>byte sized value representing the SDID of the ancillary data packet.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        byte GetSDID();

        /// <summary>
        /// Returns the line number for the packet.
        /// </summary>
        /// <returns>4 byte value representing the line number.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        uint GetLineNumber();
    }

    /// <summary>
    /// IDeckLinkAncillaryPacketIterator.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("3FC8994B-88FB-4C17-968F-9AAB69D964A7")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkAncillaryPacketIterator
    {
        /// <summary>
        /// Gets the next packet.
        /// </summary>
        /// <param name="packet">Address of the packet pointer.</param>
        void Next([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IDeckLinkAncillaryPacket packet);
    }

    /// <summary>
    /// IDeckLinkConfiguration.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("912F634B-2D4E-40A4-8AAB-8D80B73F1289")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkConfiguration
    {

        /// <summary>
        /// Sets the value of a DeckLink configuration setting.
        /// </summary>
        /// <param name="cfgID">identifier for the configuration setting.</param>
        /// <param name="value">value for the configuration setting.</param>
        void SetInt([System.Runtime.InteropServices.In()] DeckLinkAPI._BMDDeckLinkConfigurationID cfgID, [System.Runtime.InteropServices.In()] long value);

        /// <summary>
        /// Gets the value of a DeckLink configuration setting
        /// </summary>
        /// <param name="cfgID">integer identifier for the configuration setting</param>
        /// <param name="value">address of the integer that will receive the configuration setting value</param>
        void GetInt([System.Runtime.InteropServices.In()] DeckLinkAPI._BMDDeckLinkConfigurationID cfgID, out long value);
    }

    /// <summary>
    /// IDeckLinkDeviceNotificationCallback.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4997053B-0ADF-4CC8-AC70-7A50C4BE728F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkDeviceNotificationCallback
    {
        /// <summary>
        /// DeckLinkDeviceArrived.
        /// </summary>
        /// <param name="deckLinkDevice">pointer to an IDeckLink instance.</param>
        void DeckLinkDeviceArrived([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLink deckLinkDevice);

        /// <summary>
        /// DeckLinkDeviceRemoved.
        /// </summary>
        /// <param name="deckLinkDevice">pointer to an IDeckLink instance.</param>
        void DeckLinkDeviceRemoved([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLink deckLinkDevice);
    }

    /// <summary>
    /// IDeckLinkDiscovery.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("CDBF631C-BC76-45FA-B44D-C55059BC6101")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkDiscovery
    {
        /// <summary>
        /// Installs device notifications.
        /// </summary>
        /// <param name="deviceNotificationCallback">IDeckLinkDeviceNotificationCallback instance.</param>
        void InstallDeviceNotifications([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLinkDeviceNotificationCallback deviceNotificationCallback);

        /// <summary>
        /// Uninstalls device notifications.
        /// </summary>
        void UninstallDeviceNotifications();
    }

    /// <summary>
    /// IDeckLinkDisplayMode.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("3EB2C1AB-0A3D-4523-A3AD-F40D7FB14E78")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkDisplayMode
    {
        /// <summary>
        /// Gets the name of the display mode.
        /// </summary>
        /// <param name="name">An address to receive the display mode.</param>
        void GetName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string name);

        /// <summary>
        /// GetDisplayMode.
        /// </summary>
        /// <returns>_BMDDisplayMode.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        DeckLinkAPI._BMDDisplayMode GetDisplayMode();

        /// <summary>
        /// Gets the width of the display mode (in pixels).
        /// </summary>
        /// <returns>Width in pixels.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        int GetWidth();

        /// <summary>
        /// Gets the height of the display mode (in pixels).
        /// </summary>
        /// <returns>Height in pixels.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        int GetHeight();

        /// <summary>
        /// Gets the frame rate of the display mode as a frame duration in a time scale.
        /// </summary>
        /// <param name="frameDuration">receives the duration of one frame, in time scale units.</param>
        /// <param name="timeScale">receives the number of time scale units in a second.</param>
        void GetFrameRate(out long frameDuration, out long timeScale);
    }

    /// <summary>
    /// IDeckLinkDisplayModeIterator.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("9C88499F-F601-4021-B80B-032E4EB41C35")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkDisplayModeIterator
    {
        /// <summary>
        /// Next.
        /// </summary>
        /// <param name="deckLinkDisplayMode">IDeckLinkDisplayMode instance to receive display mode information.</param>
        void Next([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out DeckLinkAPI.IDeckLinkDisplayMode deckLinkDisplayMode);
    }

    /// <summary>
    /// IDeckLinkInput.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("C21CDB6E-F414-46E4-A636-80A566E0ED37")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkInput
    {
        /// <summary>
        /// Check if a specified video input mode is supported.
        /// </summary>
        /// <param name="connection">video connection to check.</param>
        /// <param name="requestedMode">The display mode to check.</param>
        /// <param name="requestedPixelFormat">The pixel format to check.</param>
        /// <param name="conversionMode">video input conversion mode.</param>
        /// <param name="flags">value indicating features to include in the query.</param>
        /// <param name="actualMode">receives the display mode actually supported.</param>
        /// <param name="supported">receives whether the mode is supported.</param>
        void DoesSupportVideoMode([System.Runtime.InteropServices.In()] DeckLinkAPI._BMDVideoConnection connection, [System.Runtime.InteropServices.In()] DeckLinkAPI._BMDDisplayMode requestedMode, [System.Runtime.InteropServices.In()] DeckLinkAPI._BMDPixelFormat requestedPixelFormat, [System.Runtime.InteropServices.In()] DeckLinkAPI._BMDVideoInputConversionMode conversionMode, [System.Runtime.InteropServices.In()] DeckLinkAPI._BMDSupportedVideoModeFlags flags, out DeckLinkAPI._BMDDisplayMode actualMode, out int supported);

        /// <summary>
        /// Obtain an iterator of input video modes supported by this instance.
        /// </summary>
        /// <param name="iterator">Reference to the iterator interface pointer.</param>
        void GetDisplayModeIterator([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out DeckLinkAPI.IDeckLinkDisplayModeIterator iterator);

        /// <summary>
        /// Sets the callback that receives input video frames for screen preview.
        /// </summary>
        /// <param name="previewCallback">IDeckLinkScreenPreviewCallback instance.</param>
        void SetScreenPreviewCallback([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLinkScreenPreviewCallback previewCallback);

        /// <summary>
        /// Enables video input with the specified display mode and pixel format. 
        /// </summary>
        /// <param name="displayMode">Specifies the display mode of the input video.</param>
        /// <param name="pixelFormat">Specifies the pixel format.</param>
        /// <param name="flags">_BMDVideoInputFlags.</param>
        void EnableVideoInput([System.Runtime.InteropServices.In()] DeckLinkAPI._BMDDisplayMode displayMode, [System.Runtime.InteropServices.In()] DeckLinkAPI._BMDPixelFormat pixelFormat, [System.Runtime.InteropServices.In()] DeckLinkAPI._BMDVideoInputFlags flags);
        /// <summary>
        /// Disables the video input interface in this instance
        /// </summary>
        void DisableVideoInput();
        /// <summary>
        /// Starts the capture streams.
        /// </summary>
        void StartStreams();

        /// <summary>
        /// Stops the capture streams.
        /// </summary>
        void StopStreams();

        /// <summary>
        /// SetCallback.
        /// </summary>
        /// <param name="theCallback">IDeckLinkInputCallback instance.</param>
        void SetCallback([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLinkInputCallback theCallback);
    }

    /// <summary>
    /// IDeckLinkInputCallback.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("C6FCE4C9-C4E4-4047-82FB-5D238232A902")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkInputCallback
    {
    }

    /// <summary>
    /// IDeckLinkProfile.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("16093466-674A-432B-9DA0-1AC2C5A8241C")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkProfile
    {
        /// <summary>
        /// Get the IDeckLink object for this profile.
        /// </summary>
        /// <param name="device">receives the IDeckLink object.</param>
        void GetDevice([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out DeckLinkAPI.IDeckLink device);
    }

    /// <summary>
    /// IDeckLinkProfileAttributes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("17D4BF8E-4911-473A-80A0-731CF6FF345B")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkProfileAttributes
    {
        /// <summary>
        /// Returns the boolean attribute value for the specified attribute identifier.
        /// </summary>
        /// <param name="cfgID">flag identifier.</param>
        /// <param name="value">pointer to the flag value.</param>
        void GetFlag([System.Runtime.InteropServices.In()] DeckLinkAPI._BMDDeckLinkAttributeID cfgID, out int value);
        /// <summary>
        /// Returns the integer attribute value for the specified attribute identifier.
        /// </summary>
        /// <param name="cfgID">integer identifier.</param>
        /// <param name="value">pointer to the integer value.</param>
        void GetInt([System.Runtime.InteropServices.In()] DeckLinkAPI._BMDDeckLinkAttributeID cfgID, out long value);
    }

    /// <summary>
    /// IDeckLinkProfileCallback.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("A4F9341E-97AA-4E04-8935-15F809898CEA")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkProfileCallback
    {
        /// <summary>
        /// Called before the associated profile is deactivated because of a configuration change.
        /// </summary>
        /// <param name="profileToBeActivated">IDeckLinkProfile instance that is related to the change.</param>
        /// <param name="streamsWillBeForcedToStop">flag.</param>
        void ProfileChanging([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLinkProfile profileToBeActivated, [System.Runtime.InteropServices.In()] int streamsWillBeForcedToStop);
        /// <summary>
        /// Called after the associated profile is activated because of a configuration change.
        /// </summary>
        /// <param name="activatedProfile">IDeckLinkProfile instance that is related to the change.</param>
        void ProfileActivated([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLinkProfile activatedProfile);
    }

    /// <summary>
    /// IDeckLinkProfileManager.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("30D41429-3998-4B6D-84F8-78C94A797C6E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkProfileManager
    {
        /// <summary>
        /// SetCallback.
        /// </summary>
        /// <param name="callback">IDeckLinkProfileCallback Instance.</param>
        void SetCallback([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLinkProfileCallback callback);
    }

    /// <summary>
    /// IDeckLinkScreenPreviewCallback.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B1D3F49A-85FE-4C5D-95C8-0B5D5DCCD438")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkScreenPreviewCallback
    {
        /// <summary>
        /// DrawFrame.
        /// </summary>
        /// <param name="theFrame">IDeckLinkVideoFrame instance.</param>
        void DrawFrame([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLinkVideoFrame theFrame);
    }

    /// <summary>
    /// IDeckLinkTimecode.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("BC6CFBD3-8317-4325-AC1C-1216391E9340")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkTimecode
    {
        /// <summary>
        /// Gets the time code stored in the time code object.
        /// </summary>
        /// <param name="timecode">The time code as a string.</param>
        void GetString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string timecode);

        /// <summary>
        /// Gets the user bits stored in the time code as a 32-bit integer.
        /// </summary>
        /// <param name="userBits">The user bits.</param>
        void GetTimecodeUserBits(out uint userBits);
    }

    /// <summary>
    /// IDeckLinkVideoFrame.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3F716FE0-F023-4111-BE5D-EF4414C05B17")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkVideoFrame
    {
        /// <summary>
        /// Gets the height of the video frame (in pixels).
        /// </summary>
        /// <returns>Height in pixels.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        int GetHeight();

        /// <summary>
        /// Gets the number of bytes in a single horizontal row of pixels.
        /// </summary>
        /// <returns>Row bytes.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        int GetRowBytes();

        /// <summary>
        /// Gets the address of the frame's pixels.
        /// </summary>
        /// <param name="buffer">receives the address of the first byte of the first row.</param>
        void GetBytes(out System.IntPtr buffer);
    }

    /// <summary>
    /// IDeckLinkVideoFrameAncillaryPackets.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("6C186C0F-459E-41D8-AEE2-4812D81AEE68")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkVideoFrameAncillaryPackets
    {
        /// <summary>
        /// Returns an iterator over all Anc packets in this frame.
        /// </summary>
        /// <param name="iterator">Address of the packet iterator pointer.</param>
        void GetPacketIterator([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IDeckLinkAncillaryPacketIterator iterator);
    }

    /// <summary>
    /// IDeckLinkVideoInputFrame.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("05CFE374-537C-4094-9A57-680525118F44")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkVideoInputFrame : DeckLinkAPI.IDeckLinkVideoFrame
    {
        /// <summary>
        /// Gets the height of the video frame (in pixels).
        /// </summary>
        /// <returns>The height of the video frame.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        new int GetHeight();

        /// <summary>
        /// Gets the number of bytes in a single horizontal row of pixels.
        /// </summary>
        /// <returns>The values of bytes in a single horizontal row of pixels.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        new int GetRowBytes();

        /// <summary>
        /// GetFlags.
        /// </summary>
        /// <returns>_BMDFrameFlags.</returns>
        [System.Runtime.InteropServices.PreserveSig()]
        DeckLinkAPI._BMDFrameFlags GetFlags();

        /// <summary>
        /// GetTimecode.
        /// </summary>
        /// <param name="format">Timecode format.</param>
        /// <param name="timecode">Address of the interface pointer that references to the timecode instance.</param>
        void GetTimecode([System.Runtime.InteropServices.In()] DeckLinkAPI._BMDTimecodeFormat format, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out DeckLinkAPI.IDeckLinkTimecode timecode);
    }

    /// <summary>
    /// IDeckLinkWPFDX9ScreenPreviewHelper.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("AD8EC84A-7DDE-11E9-8F9E-2A86E4085A59")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkWPFDX9ScreenPreviewHelper
    {
        /// <summary>
        /// Performs required initialization of underlying helper implementation.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Renders content of screen preview into graphics surface.
        /// </summary>
        void Render();

        /// <summary>
        /// This should be called when the screen preview surface size changes.
        /// </summary>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        void SetSurfaceSize([System.Runtime.InteropServices.In()] uint width, [System.Runtime.InteropServices.In()] uint height);

        /// <summary>
        /// Sets current DeckLink frame for preview rendering.
        /// </summary>
        /// <param name="theFrame">IDeckLinkVideoFrame instance.</param>
        void SetFrame([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeckLinkAPI.IDeckLinkVideoFrame theFrame);

        /// <summary>
        /// Sets the preview rendering mode for 3D stereo content.
        /// </summary>
        /// <param name="previewFormat">3D preview format.</param>
        void Set3DPreviewFormat([System.Runtime.InteropServices.In()] DeckLinkAPI._BMD3DPreviewFormat previewFormat);

        /// <summary>
        /// Gets the DirectX9 back buffer holding the result of preview rendering.
        /// </summary>
        /// <param name="backBuffer">receives the back buffer pointer.</param>
        void GetBackBuffer(out System.IntPtr backBuffer);
    }

    /// <summary>
    /// _BMD3DPreviewFormat.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMD3DPreviewFormat")]
    public enum _BMD3DPreviewFormat
    {
        /// <summary>
        /// _BMD3DPreviewFormat.
        /// </summary>
        bmd3DPreviewFormatDefault = 1684366945,
        /// <summary>
        /// _BMD3DPreviewFormat.
        /// </summary>
        bmd3DPreviewFormatLeftOnly = 1818584692,
        /// <summary>
        /// _BMD3DPreviewFormat.
        /// </summary>
        bmd3DPreviewFormatRightOnly = 1919510376,
        /// <summary>
        /// _BMD3DPreviewFormat.
        /// </summary>
        bmd3DPreviewFormatSideBySide = 1936286821,
        /// <summary>
        /// _BMD3DPreviewFormat.
        /// </summary>
        bmd3DPreviewFormatTopBottom = 1953460322
    }

    /// <summary>
    /// _BMDAncillaryPacketFormat.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDAncillaryPacketFormat")]
    public enum _BMDAncillaryPacketFormat
    {
        /// <summary>
        /// Specifies data is to be in 8-bit unsigned integer format.
        /// </summary>
        bmdAncillaryPacketFormatUInt8 = 1969827896,

        /// <summary>
        /// Specifies data is to be in 16-bit unsigned integer format.
        /// </summary>
        bmdAncillaryPacketFormatUInt16 = 1969828150,

        /// <summary>
        /// Specifies data is to be in 10-bit YCbCr (4:2:2) format.
        /// </summary>
        bmdAncillaryPacketFormatYCbCr10 = 1983000880,
    }

    /// <summary>
    /// _BMDColorspace.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDColorspace")]
    public enum _BMDColorspace
    {
        /// <summary>
        /// _BMDColorspace
        /// </summary>
        bmdColorspaceRec601 = 1916153905,
        /// <summary>
        /// _BMDColorspace
        /// </summary>
        bmdColorspaceRec709 = 1916219449,
        /// <summary>
        /// _BMDColorspace
        /// </summary>
        bmdColorspaceRec2020 = 842019376,
    }

    /// <summary>
    /// _BMDDisplayMode.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDisplayMode")]
    public enum _BMDDisplayMode
    {
    }

    /// <summary>
    /// _BMDPixelFormat.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDPixelFormat")]
    public enum _BMDPixelFormat
    {
        /// <summary>
        /// 8-bit YUV 4:2:2 ('2vuy').
        /// </summary>
        bmdFormat8BitYUV = 846624121,
        /// <summary>
        /// 8-bit BGRA ('BGRA').
        /// </summary>
        bmdFormat8BitBGRA = 1111970369,
    }

    /// <summary>
    /// _BMDSupportedVideoModeFlags.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDSupportedVideoModeFlags")]
    public enum _BMDSupportedVideoModeFlags
    {
    }

    /// <summary>
    /// _BMDTimecodeFormat.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDTimecodeFormat")]
    public enum _BMDTimecodeFormat
    {
    }

    /// <summary>
    /// _BMDVideoConnection.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDVideoConnection")]
    public enum _BMDVideoConnection
    {
    }

    /// <summary>
    /// _BMDVideoInputConversionMode.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDVideoInputConversionMode")]
    public enum _BMDVideoInputConversionMode
    {
    }

    /// <summary>
    /// _BMDVideoInputFlags.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDVideoInputFlags")]
    public enum _BMDVideoInputFlags
    {
        /// <summary>
        /// No input flags.
        /// </summary>
        bmdVideoInputFlagDefault = 0,
    }
}
