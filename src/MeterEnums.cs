namespace MeterView_LL
{
    /// <summary>
    /// Value sources, the same indexes as ScreenSupport's PV1i … NoSrci.
    /// </summary>
    public enum SrcType
    {
        PV1Source = ScreenSupport.PV1i,
        PV2Source = ScreenSupport.PV2i,
        TotalSource = ScreenSupport.Toti,
        GTotalSource = ScreenSupport.GToti,
        NoSrc = ScreenSupport.NoSrci
    }

    /// <summary>
    /// Pulse-output function codes (CF_OCnPulseMode), as in ScreenSupport's POutFunc lists.
    /// Rate and PV1 share code 1 in the lists; PV1 takes the other pulse code, quad.
    /// </summary>
    public enum OCPulse
    {
        Off = 0,
        Rate = 1,
        PV2 = 2,
        Total = 3,
        Gtotal = 4,
        PV1 = 5,
        Test = 6,
        Alarm = 7,
        Totalizer = 8,
        UserDI = 9,
        TReset = 10,
        StopW = 11
    }

    /// <summary>
    /// Pulse-output type codes, as in ScreenSupport's POutType lists.
    /// </summary>
    public enum OCPulseSel
    {
        Off = 0,
        Pulse = 1,
        Alarm = 2,
        Timer = 3,
        TimeReset = 4,
        StopWatch = 5
    }

    /// <summary>
    /// Alarm source codes (CF_OCnAlarmMode), as in ScreenSupport's POutAlarm lists: sources
    /// below DataLog (total) have a reset point, AlmLog is the digital input, None is off.
    /// </summary>
    public enum AlarmSrc
    {
        DataLog = 2,
        AlmLog = 4,
        None = 5
    }

    /// <summary>
    /// The digital input: its list index for disable, and its alarm source code.
    /// </summary>
    public enum UserDI
    {
        Disable = 1,
        Alarm = 4
    }

    /// <summary>
    /// Relay function code of an alarm relay (CF_RlyNMode).
    /// </summary>
    public enum AlarmMode
    {
        Enabled = 1
    }
}
