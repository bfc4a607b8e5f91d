/*
 * Defines managed COM interop declarations: enumerations of identifiers, flags and modes, and the
 * IDeckLinkStatus interface, whose single method GetInt takes a status identifier and returns a
 * 64-bit value through an out parameter. The enum members carry fixed integer values that cross
 * the COM boundary unchanged, so the numbers, not the member names, are what the native side sees.
 * Each type carries a TypeIdentifier attribute with the same scope GUID. That lets the runtime
 * treat it as equivalent to a type with the same scope and identifier in another assembly.
 */
namespace DeckLinkAPI
{
    /// <summary>
    /// TypeIdentifier pairs a scope GUID with a fully qualified name, and type equivalence matches
    /// on both, so changing either string breaks equivalence with the matching type declared
    /// elsewhere.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDeckLinkAttributeID")]
    public enum _BMDDeckLinkAttributeID
    {
        /// <summary>
        /// The identifiers are large non-contiguous integers rather than a 0-based sequence, so
        /// members cannot be renumbered or reordered to compact them, and any new member needs the
        /// exact value the native side uses.
        /// </summary>
        BMDDeckLinkSupportsInternalKeying = 1801812329,
        BMDDeckLinkSupportsExternalKeying = 1801812325,
        BMDDeckLinkSupportsInputFormatDetection = 1768842852,
        BMDDeckLinkHasReferenceInput = 1752328558,
        BMDDeckLinkHasSerialPort = 1752395892,
        BMDDeckLinkHasAnalogVideoOutputGain = 1635151719,
        BMDDeckLinkCanOnlyAdjustOverallVideoOutputGain = 1870032743,
        BMDDeckLinkHasVideoInputAntiAliasingFilter = 1633773164,
        BMDDeckLinkHasBypass = 1652125811,
        BMDDeckLinkSupportsClockTimingAdjustment = 1668571492,
        BMDDeckLinkSupportsFullFrameReferenceInputTimingOffset = 1718774126,
        BMDDeckLinkSupportsSMPTELevelAOutput = 1819700321,
        BMDDeckLinkHasAllAnalogOutputConnectionsActive = 1633775457,
        BMDDeckLinkSupportsAutoSwitchingPPsFOnInput = 1634759526,
        BMDDeckLinkSupportsUltraScope = 1970041970,
        BMDDeckLinkSupportsDualLinkSDI = 1935961203,
        BMDDeckLinkSupportsQuadLinkSDI = 1936813171,
        BMDDeckLinkSupportsIdleOutput = 1768189813,
        BMDDeckLinkVANCRequires10BitYUVVideoFrames = 1986621273,
        BMDDeckLinkHasLTCTimecodeInput = 1751938147,
        BMDDeckLinkSupportsAudioMixing = 1935764856,
        BMDDeckLinkSupportsHDRMetadata = 1751413357,
        BMDDeckLinkSupportsAdvancedVideoOutputConversions = 1635151715,
        BMDDeckLinkSupportsColorspaceMetadata = 1668113780,
        BMDDeckLinkSupportsHDMITimecode = 1752459629,
        BMDDeckLinkSupportsHighFrameRateTimecode = 1212568148,
        BMDDeckLinkSupportsHardwareLetterbox = 1752656994,
        BMDDeckLinkSupportsHardwarePillarbox = 1752658018,
        BMDDeckLinkSupportsSynchronizeToCaptureGroup = 1937007463,
        BMDDeckLinkSupportsSynchronizeToPlaybackGroup = 1937010791,
        BMDDeckLinkLowProfile = 1819244400,
        BMDDeckLinkSDIAlwaysClamp12BitRGB = 1633890610,
        BMDDeckLinkHasMonitorOut = 1718447983,
        BMDDeckLinkMaximumAudioChannels = 1835098984,
        BMDDeckLinkMaximumAnalogAudioInputChannels = 1767990120,
        BMDDeckLinkMaximumAnalogAudioOutputChannels = 1633772392,
        BMDDeckLinkNumberOfSubDevices = 1853055588,
        BMDDeckLinkSubDeviceIndex = 1937072745,
        BMDDeckLinkPersistentID = 1885694308,
        BMDDeckLinkDeviceGroupID = 1684498788,
        BMDDeckLinkTopologicalID = 1953458532,
        BMDDeckLinkVideoOutputConnections = 1987011438,
        BMDDeckLinkVideoInputConnections = 1986618222,
        BMDDeckLinkAudioOutputConnections = 1634689902,
        BMDDeckLinkAudioInputConnections = 1634296686,
        BMDDeckLinkDeviceSerialIsLoopedBack = 1819242352,
        BMDDeckLinkSupportsOutputConversion = 1936679790,
        BMDDeckLinkVideoIOSupport = 1986621299,
        BMDDeckLinkDeckControlConnections = 1684235118,
        BMDDeckLinkDeviceInterface = 1684174195,
        BMDDeckLinkAudioInputRCAChannelCount = 1634300515,
        BMDDeckLinkAudioInputXLRChannelCount = 1634302051,
        BMDDeckLinkAudioOutputRCAChannelCount = 1634693731,
        BMDDeckLinkAudioOutputXLRChannelCount = 1634695267,
        BMDDeckLinkProfileID = 1886546276,
        BMDDeckLinkParentPCIBridgeBusNumber = 1886413422,
        BMDDeckLinkDuplex = 1685418104,
        BMDDeckLinkMinimumPrerollFrames = 1836085862,
        BMDDeckLinkSupportedDynamicRange = 1937073266,
        BMDDeckLinkVideoInputGainMinimum = 1986619245,
        BMDDeckLinkVideoInputGainMaximum = 1986619256,
        BMDDeckLinkVideoOutputGainMinimum = 1987012461,
        BMDDeckLinkVideoOutputGainMaximum = 1987012472,
        BMDDeckLinkMicrophoneInputGainMinimum = 1835624301,
        BMDDeckLinkMicrophoneInputGainMaximum = 1835624312,
        BMDDeckLinkSerialPortDeviceName = 1936486510,
        BMDDeckLinkVendorName = 1986946162,
        BMDDeckLinkDisplayName = 1685287022,
        BMDDeckLinkModelName = 1835297902,
        BMDDeckLinkDeviceHandle = 1684371048,
        BMDDeckLinkEthernetMACAddress = 1699561795,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDeckLinkStatusID")]
    public enum _BMDDeckLinkStatusID
    {
        /// <summary>
        /// This is the only status identifier declared, and therefore the only value this code can
        /// pass to IDeckLinkStatus.GetInt without casting an arbitrary integer.
        /// </summary>
        bmdDeckLinkStatusBusy = 1651864441,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDeckLinkVideoStatusFlags")]
    public enum _BMDDeckLinkVideoStatusFlags
    {
        /// <summary>
        /// These are the single-bit values 1 and 2, so both can be set at once: a value of 3 means
        /// both flags are present.
        /// </summary>
        bmdDeckLinkVideoStatusPsF = 1,
        bmdDeckLinkVideoStatusDualStream3D = 2,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDetectedVideoInputFormatFlags")]
    public enum _BMDDetectedVideoInputFormatFlags
    {
        /// <summary>
        /// Six distinct bits from 1 to 32 are used, so each flag is tested with a bitwise AND; for
        /// example, 18 has bits 16 and 2 set.
        /// </summary>
        bmdDetectedVideoInputYCbCr422 = 1,
        bmdDetectedVideoInputRGB444 = 2,
        bmdDetectedVideoInputDualStream3D = 4,
        bmdDetectedVideoInput12BitDepth = 8,
        bmdDetectedVideoInput10BitDepth = 16,
        bmdDetectedVideoInput8BitDepth = 32,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDeviceBusyState")]
    public enum _BMDDeviceBusyState
    {
        /// <summary>
        /// Bits 1, 2 and 4 can be combined: a state of 5 has the capture and serial port bits set,
        /// and 0 matches no member.
        /// </summary>
        bmdDeviceCaptureBusy = 1,
        bmdDevicePlaybackBusy = 2,
        bmdDeviceSerialPortBusy = 4,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDuplexMode")]
    public enum _BMDDuplexMode
    {
        /// <summary>
        /// These modes are plain distinct constants, not bit flags, so a value is compared for
        /// equality rather than masked.
        /// </summary>
        bmdDuplexFull = 1685612149,
        bmdDuplexHalf = 1685612641,
        bmdDuplexSimplex = 1685615472,
        bmdDuplexInactive = 1685612910,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDDynamicRange")]
    public enum _BMDDynamicRange
    {
        /// <summary>
        /// SDR is zero, so default(_BMDDynamicRange) and any unset field read as SDR, while the two
        /// HDR members are the single bits 2^29 and 2^30.
        /// </summary>
        bmdDynamicRangeSDR = 0,
        bmdDynamicRangeHDRStaticPQ = 536870912,
        bmdDynamicRangeHDRStaticHLG = 1073741824,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDEthernetLinkState")]
    public enum _BMDEthernetLinkState
    {
        /// <summary>
        /// None of the link states is zero, so a default-initialized value of this type matches no
        /// declared member.
        /// </summary>
        bmdEthernetLinkStateDisconnected = 1701602419,
        bmdEthernetLinkStateConnectedUnbound = 1701602165,
        bmdEthernetLinkStateConnectedBound = 1701602146,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDFieldDominance")]
    public enum _BMDFieldDominance
    {
        /// <summary>
        /// Zero is the unknown case, so an uninitialized field of this type reads as unknown field
        /// dominance rather than as a real ordering.
        /// </summary>
        bmdUnknownFieldDominance = 0,
        bmdLowerFieldFirst = 1819244402,
        bmdUpperFieldFirst = 1970303090,
        bmdProgressiveFrame = 1886547815,
        bmdProgressiveSegmentedFrame = 1886610976,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDLinkConfiguration")]
    public enum _BMDLinkConfiguration
    {
        /// <summary>
        /// These are distinct non-flag constants compared by equality, and none is zero, so
        /// default(_BMDLinkConfiguration) matches no member.
        /// </summary>
        bmdLinkConfigurationSingleLink = 1818456940,
        bmdLinkConfigurationDualLink = 1818453100,
        bmdLinkConfigurationQuadLink = 1818456428,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDNotifications")]
    public enum _BMDNotifications
    {
        bmdPreferencesChanged = 1886545254,
        bmdDeviceRemoved = 1685218669,
        bmdHardwareConfigurationChanged = 1752656227,
        bmdStatusChanged = 1937006964,
    }

    [System.Runtime.InteropServices.TypeIdentifier("D864517A-EDD5-466D-867D-C819F1C052BB", "DeckLinkAPI._BMDPanelType")]
    public enum _BMDPanelType
    {
        bmdPanelNotDetected = 1852862060,
        bmdPanelTeranexMiniSmartPanel = 1953330029,
    }

    /// <summary>
    /// IDeckLinkStatus: reads a device's status values.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("5F558200-4028-49BC-BEAC-DB3FA4A96E46")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDeckLinkStatus
    {
        /// <summary>
        /// Declared order sets the vtable slot, so methods must not be reordered, and because
        /// PreserveSig is not set, a failing HRESULT surfaces as an exception rather than a return
        /// code.
        /// </summary>
        void GetInt([System.Runtime.InteropServices.In()] _BMDDeckLinkStatusID statusID, out long value);
    }
}
