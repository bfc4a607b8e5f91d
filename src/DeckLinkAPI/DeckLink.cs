/*
 * Declares managed COM interop views of the DeckLink API so that .NET code can drive video output
 * and read frame extensions through native objects. IDeckLinkOutput is given a display mode,
 * creates mutable frames, schedules them at display times in a time scale the caller picks, and
 * starts or stops playback. Completions come back through an IDeckLinkVideoOutputCallback handed
 * to SetScheduledFrameCompletionCallback. The frame extension interfaces are reached from a frame
 * object by interface cast, and the enums carry the int codes these calls pass. No state is kept
 * on the managed side, and each call goes straight to the native object.
 */
namespace DeckLinkAPI
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Casting a COM object to this interface queries it for the GUID above, and the cast throws
  /// InvalidCastException if the object lacks it. TypeIdentifier lets the runtime treat this
  /// declaration as equivalent to others with the same identity. Members are dispatched by their
  /// position after the three IUnknown slots, so their declared order must not change.
  /// </summary>
  [Guid("DA0F7E4A-EDC7-48A8-9CDD-2DB51C729CD7")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport]
  [TypeIdentifier]
  public interface IDeckLinkVideoFrame3DExtensions
  {
    /// <summary>
    /// PreserveSig makes the native return value arrive as the enum itself, with no HRESULT check
    /// or exception. This is the only method in the file declared that way.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    _BMDVideo3DPackingFormat Get3DPackingFormat();
    
    /// <summary>
    /// Without PreserveSig, a failing HRESULT is raised as an exception, so the caller only sees
    /// the right-eye frame through the out parameter after a successful call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetFrameForRightEye([MarshalAs(UnmanagedType.Interface)] out IDeckLinkVideoFrame rightEyeFrame);
  }

  /// <summary>
  /// A video frame that the program fills; the output creates it.
  /// </summary>
  [Guid("69E2639F-40DA-4E19-B6F2-20ACE815C390")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport]
  [TypeIdentifier]
  public interface IDeckLinkMutableVideoFrame : IDeckLinkVideoFrame
  {
  }

  /// <summary>
  /// Plays video out of a device: frames are scheduled at display times in a time scale of the
  /// caller's, and each completion is reported to the IDeckLinkVideoOutputCallback.
  /// </summary>
  [Guid("BE2D9020-461E-442F-84B7-E949CB953B9D")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComImport]
  [TypeIdentifier]
  public interface IDeckLinkOutput
  {
    /// <summary>
    /// The iterator comes back through the out parameter, and a failing HRESULT surfaces as an
    /// exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetDisplayModeIterator([MarshalAs(UnmanagedType.Interface)] out IDeckLinkDisplayModeIterator iterator);

    /// <summary>
    /// The only named _BMDVideoOutputFlags value is bmdVideoOutputFlagDefault, which is 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EnableVideoOutput([In] _BMDDisplayMode displayMode, [In] _BMDVideoOutputFlags flags);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DisableVideoOutput();

    /// <summary>
    /// The frame is returned through outFrame rather than as a return value. Width, height and
    /// rowBytes cross to the native side as plain 32-bit ints together with the pixel format and
    /// frame flags.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CreateVideoFrame([In] int width, [In] int height, [In] int rowBytes, [In] _BMDPixelFormat pixelFormat, [In] _BMDFrameFlags flags, [MarshalAs(UnmanagedType.Interface)] out IDeckLinkMutableVideoFrame outFrame);

    /// <summary>
    /// displayTime and displayDuration are counted in units of 1/timeScale seconds. For example,
    /// with timeScale 30000 and displayDuration 1001, each frame lasts 1001/30000 s, about 33.37
    /// ms. The third frame then gets displayTime 2002, which is 2 × 1001.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ScheduleVideoFrame([In, MarshalAs(UnmanagedType.Interface)] IDeckLinkVideoFrame theFrame, [In] long displayTime, [In] long displayDuration, [In] long timeScale);

    /// <summary>
    /// The argument is passed as a COM interface pointer, so a managed implementation of
    /// IDeckLinkVideoOutputCallback can be handed in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetScheduledFrameCompletionCallback([In, MarshalAs(UnmanagedType.Interface)] IDeckLinkVideoOutputCallback theCallback);

    /// <summary>
    /// playbackStartTime uses the units of its own timeScale argument. Continuing the
    /// ScheduleVideoFrame example, a start time of 2002 at scale 30000 begins at the third
    /// scheduled frame. playbackSpeed is a double, so fractional rates can be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StartScheduledPlayback([In] long playbackStartTime, [In] long timeScale, [In] double playbackSpeed);

    /// <summary>
    /// The out parameter sits between the two inputs, matching the native argument order. For
    /// example, stopPlaybackAtTime 60060 with timeScale 30000 names 2.002 s, and actualStopTime
    /// comes back through the out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StopScheduledPlayback([In] long stopPlaybackAtTime, out long actualStopTime, [In] long timeScale);
  }

  /// <summary>
  /// Each getter takes a metadata ID and returns its value through an out parameter. The caller
  /// picks the getter that matches the value's type: long, double, int flag, string or raw bytes.
  /// </summary>
  [Guid("E232A5B7-4DB4-44C9-9152-F47C12E5F051")]
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier]
  public interface IDeckLinkVideoFrameMetadataExtensions
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetInt([In] _BMDDeckLinkFrameMetadataID metadataID, out long value);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetFloat([In] _BMDDeckLinkFrameMetadataID metadataID, out double value);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetFlag([In] _BMDDeckLinkFrameMetadataID metadataID, out int value);
    
    /// <summary>
    /// The marshaler turns the returned BSTR into a managed string and frees the native copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetString([In] _BMDDeckLinkFrameMetadataID metadataID, [MarshalAs(UnmanagedType.BStr)] out string value);
    
    /// <summary>
    /// buffer is a raw pointer to memory the caller provides. bufferSize is passed in and read back
    /// by reference, so the native side can report a size through it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetBytes([In] _BMDDeckLinkFrameMetadataID metadataID, [Out] IntPtr buffer, [Out, In] ref uint bufferSize);
  }

  /// <summary>
  /// A managed class implementing this interface can be passed to
  /// IDeckLinkOutput.SetScheduledFrameCompletionCallback, and the native side then calls it through
  /// COM.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier]
  [ComImport]
  [Guid("20AA5225-1958-47CB-820B-80A8D521A6EE")]
  public interface IDeckLinkVideoOutputCallback
  {
    /// <summary>
    /// Receives the finished frame and a _BMDOutputFrameCompletionResult code for it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ScheduledFrameCompleted([In, MarshalAs(UnmanagedType.Interface)] IDeckLinkVideoFrame completedFrame, [In] _BMDOutputFrameCompletionResult result);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ScheduledPlaybackHasStopped();
  }

  /// <summary>
  /// These values run 0, 1, 2 rather than being single bits, so one member is chosen at a time, not
  /// combined.
  /// </summary>
  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDAudioOutputStreamType")]
  public enum _BMDAudioOutputStreamType : int
  {
    bmdAudioOutputStreamContinuous = 0,
    bmdAudioOutputStreamContinuousDontResample = 1,
    bmdAudioOutputStreamTimestamped = 2
  }

  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDAudioSampleRate")]
  public enum _BMDAudioSampleRate : int
  {
    bmdAudioSampleRate48kHz = 48000
  }

  /// <summary>
  /// Each member's value equals the bit width its name states, 16 or 32.
  /// </summary>
  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDAudioSampleType")]
  public enum _BMDAudioSampleType : int
  {
    bmdAudioSampleType16bitInteger = 16,
    bmdAudioSampleType32bitInteger = 32
  }

  /// <summary>
  /// Only the int values cross to the native side, so each number must stay exactly as written;
  /// renaming a member does not change what is sent.
  /// </summary>
  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDeckLinkConfigurationID")]
  public enum _BMDDeckLinkConfigurationID : int
  {
    bmdDeckLinkConfigSwapSerialRxTx = 1936945780,
    bmdDeckLinkConfigHDMI3DPackingFormat = 862220390,
    bmdDeckLinkConfigBypass = 1652125811,
    bmdDeckLinkConfigClockTimingAdjustment = 1668571492,
    bmdDeckLinkConfigAnalogAudioConsumerLevels = 1633772396,
    bmdDeckLinkConfigSwapHDMICh3AndCh4OnInput = 1751724852,
    bmdDeckLinkConfigSwapHDMICh3AndCh4OnOutput = 1752118068,
    bmdDeckLinkConfigFieldFlickerRemoval = 1717855858,
    bmdDeckLinkConfigHD1080p24ToHD1080i5994Conversion = 1953445177,
    bmdDeckLinkConfig444SDIVideoOutput = 875836527,
    bmdDeckLinkConfigBlackVideoOutputDuringCapture = 1651928931,
    bmdDeckLinkConfigLowLatencyVideoOutput = 1819047535,
    bmdDeckLinkConfigDownConversionOnAllAnalogOutput = 1667326319,
    bmdDeckLinkConfigSMPTELevelAOutput = 1936553057,
    bmdDeckLinkConfigVideoOutputUsesInternalClock = 1987012963,
    bmdDeckLinkConfigForceFullRange = 1868981874,
    bmdDeckLinkConfigRec2020Output = 1919247154,
    bmdDeckLinkConfigQuadLinkSDIVideoOutputSquareDivisionSplit = 1396986195,
    bmdDeckLinkConfigOutput1080pAsPsF = 1885761650,
    bmdDeckLinkConfigVideoOutputConnection = 1987011438,
    bmdDeckLinkConfigVideoOutputConversionMode = 1987011437,
    bmdDeckLinkConfigAnalogVideoOutputFlags = 1635151718,
    bmdDeckLinkConfigReferenceInputTimingOffset = 1735159668,
    bmdDeckLinkConfigReferenceOutputMode = 1735151469,
    bmdDeckLinkConfigVideoOutputIdleOperation = 1987012975,
    bmdDeckLinkConfigDefaultVideoOutputMode = 1685483373,
    bmdDeckLinkConfigDefaultVideoOutputModeFlags = 1685483366,
    bmdDeckLinkConfigSDIOutputLinkConfiguration = 1936682083,
    bmdDeckLinkConfigHDMITimecodePacking = 1752461419,
    bmdDeckLinkConfigAdvancedVideoOutputConversionMode = 1634689901,
    bmdDeckLinkConfigAdvancedVideoOutputConversionAspect = 1634689889,
    bmdDeckLinkConfigPlaybackGroup = 1886152562,
    bmdDeckLinkConfigVideoOutputComponentLumaGain = 1868786791,
    bmdDeckLinkConfigVideoOutputComponentChromaBlueGain = 1868784482,
    bmdDeckLinkConfigVideoOutputComponentChromaRedGain = 1868784498,
    bmdDeckLinkConfigVideoOutputCompositeLumaGain = 1869180007,
    bmdDeckLinkConfigVideoOutputCompositeChromaGain = 1869177703,
    bmdDeckLinkConfigVideoOutputSVideoLumaGain = 1869835367,
    bmdDeckLinkConfigVideoOutputSVideoChromaGain = 1869833063,
    bmdDeckLinkConfigVideoInputScanning = 1986622307,
    bmdDeckLinkConfigUseDedicatedLTCInput = 1684829283,
    bmdDeckLinkConfigSDIInput3DPayloadOverride = 862217331,
    bmdDeckLinkConfigCapture1080pAsPsF = 1667657842,
    bmdDeckLinkConfigVideoInputConnection = 1986618222,
    bmdDeckLinkConfigAnalogVideoInputFlags = 1635150182,
    bmdDeckLinkConfigVideoInputConversionMode = 1986618221,
    bmdDeckLinkConfig32PulldownSequenceInitialTimecodeFrame = 1885628774,
    bmdDeckLinkConfigVANCSourceLine1Mapping = 1987275825,
    bmdDeckLinkConfigVANCSourceLine2Mapping = 1987275826,
    bmdDeckLinkConfigVANCSourceLine3Mapping = 1987275827,
    bmdDeckLinkConfigCapturePassThroughMode = 1668314221,
    bmdDeckLinkConfigCaptureGroup = 1668310898,
    bmdDeckLinkConfigVideoInputComponentLumaGain = 1768123495,
    bmdDeckLinkConfigVideoInputComponentChromaBlueGain = 1768121186,
    bmdDeckLinkConfigVideoInputComponentChromaRedGain = 1768121202,
    bmdDeckLinkConfigVideoInputCompositeLumaGain = 1768516711,
    bmdDeckLinkConfigVideoInputCompositeChromaGain = 1768514407,
    bmdDeckLinkConfigVideoInputSVideoLumaGain = 1769172071,
    bmdDeckLinkConfigVideoInputSVideoChromaGain = 1769169767,
    bmdDeckLinkConfigInternalKeyingAncillaryDataSource = 1768644979,
    bmdDeckLinkConfigMicrophonePhantomPower = 1836083312,
    bmdDeckLinkConfigAudioInputConnection = 1634296686,
    bmdDeckLinkConfigAnalogAudioInputScaleChannel1 = 1634300721,
    bmdDeckLinkConfigAnalogAudioInputScaleChannel2 = 1634300722,
    bmdDeckLinkConfigAnalogAudioInputScaleChannel3 = 1634300723,
    bmdDeckLinkConfigAnalogAudioInputScaleChannel4 = 1634300724,
    bmdDeckLinkConfigDigitalAudioInputScale = 1684105587,
    bmdDeckLinkConfigMicrophoneInputGain = 1835623271,
    bmdDeckLinkConfigAudioOutputAESAnalogSwitch = 1634689377,
    bmdDeckLinkConfigAnalogAudioOutputScaleChannel1 = 1634693937,
    bmdDeckLinkConfigAnalogAudioOutputScaleChannel2 = 1634693938,
    bmdDeckLinkConfigAnalogAudioOutputScaleChannel3 = 1634693939,
    bmdDeckLinkConfigAnalogAudioOutputScaleChannel4 = 1634693940,
    bmdDeckLinkConfigDigitalAudioOutputScale = 1684107123,
    bmdDeckLinkConfigHeadphoneVolume = 1752592236,
    bmdDeckLinkConfigEthernetUseDHCP = 1145586512,
    bmdDeckLinkConfigEthernetPTPFollowerOnly = 1347702886,
    bmdDeckLinkConfigEthernetPTPUseUDPEncapsulation = 1347702869,
    bmdDeckLinkConfigEthernetPTPPriority1 = 1347702833,
    bmdDeckLinkConfigEthernetPTPPriority2 = 1347702834,
    bmdDeckLinkConfigEthernetPTPDomain = 1347702852,
    bmdDeckLinkConfigEthernetStaticLocalIPAddress = 1853057392,
    bmdDeckLinkConfigEthernetStaticSubnetMask = 1853059949,
    bmdDeckLinkConfigEthernetStaticGatewayIPAddress = 1853056887,
    bmdDeckLinkConfigEthernetStaticPrimaryDNS = 1853059172,
    bmdDeckLinkConfigEthernetStaticSecondaryDNS = 1853059940,
    bmdDeckLinkConfigEthernetVideoOutputAddress = 1852793206,
    bmdDeckLinkConfigEthernetAudioOutputAddress = 1852793185,
    bmdDeckLinkConfigEthernetAncillaryOutputAddress = 1852793153,
    bmdDeckLinkConfigEthernetAudioOutputChannelOrder = 1667326831,
    bmdDeckLinkConfigDeviceInformationLabel = 1684630625,
    bmdDeckLinkConfigDeviceInformationSerialNumber = 1684632430,
    bmdDeckLinkConfigDeviceInformationCompany = 1684628335,
    bmdDeckLinkConfigDeviceInformationPhone = 1684631656,
    bmdDeckLinkConfigDeviceInformationEmail = 1684628845,
    bmdDeckLinkConfigDeviceInformationDate = 1684628577,
    bmdDeckLinkConfigDeckControlConnection = 1684235119,
    bmdDeckLinkConfigDeviceActiveProfileID = 1684107369
  }

  /// <summary>
  /// No members are named, so IDs reach the metadata getters as casts of int values.
  /// </summary>
  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDeckLinkFrameMetadataID")]
  public enum _BMDDeckLinkFrameMetadataID : int
  {
  }

  /// <summary>
  /// Each member is a distinct power of two, so members combine with bitwise OR. For example,
  /// Supports3D | ColorspaceRec709 gives 5. Without FlagsAttribute, ToString on 5 prints "5".
  /// </summary>
  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDisplayModeFlags")]
  public enum _BMDDisplayModeFlags : int
  {
    bmdDisplayModeSupports3D = 1,
    bmdDisplayModeColorspaceRec601 = 2,
    bmdDisplayModeColorspaceRec709 = 4,
    bmdDisplayModeColorspaceRec2020 = 8
  }

  /// <summary>
  /// Each member except bmdFrameFlagDefault is a single bit, and they are declared out of numeric
  /// order. For example, FlipVertical | MonitorOutOnly gives 9, and a test such as (flags &amp;
  /// bmdFrameFlagMonitorOutOnly) != 0 reads one bit.
  /// </summary>
  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDFrameFlags")]
  public enum _BMDFrameFlags : int
  {
    bmdFrameFlagDefault = 0,
    bmdFrameFlagFlipVertical = 1,
    bmdFrameFlagMonitorOutOnly = 8,
    bmdFrameContainsHDRMetadata = 2,
    bmdFrameContainsCintelMetadata = 4,
    bmdFrameHasNoInputDevice = 2097152,
    bmdFrameCapturedAsPsF = 1073741824,
    /// <summary>
    /// This member is bit 31, so any value that holds it is negative. Test for it with a mask and
    /// != 0, not with &gt; 0.
    /// </summary>
    bmdFrameHasNoInputSource = -2147483648
  }

  /// <summary>
  /// No members are named, so handlers of ScheduledFrameCompleted compare the result against cast
  /// int values.
  /// </summary>
  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDOutputFrameCompletionResult")]
  public enum _BMDOutputFrameCompletionResult : int
  {
  }

  /// <summary>
  /// No members are named, so Get3DPackingFormat's result is compared as a cast int value.
  /// </summary>
  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDVideo3DPackingFormat")]
  public enum _BMDVideo3DPackingFormat : int
  {
  }

  [TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDVideoOutputFlags")]
  public enum _BMDVideoOutputFlags : int
  {
    bmdVideoOutputFlagDefault = 0
  }
}
