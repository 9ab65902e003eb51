/*
 * Groups the enumerations shared by the settings code inside one class, so callers name them as
 * Enums.X. Member names double as stored text: the parameter classes write a value's name as
 * element text, and the two ParamName enums supply the XML element names. Renaming a member
 * therefore changes what is read from and written to the settings XML.
 */
namespace RalleTo.Utils
{
    public class Enums
    {
      public enum ClockType { Analog, Digital };
      public enum PartType { Face, Hands, Digits };
      public enum Platform { PocketPC, Smartphone, AUTO };
      public enum eClockDisplay { locale, h12lz, h12nlz, h24lz, h24nlz };
      public enum eEdgeEnhancement { None, Darker, Lighter, Contrast, Emphasize};
      public enum eEvents { None, All, TodayOnly};
      public enum eMailDisplay { No, Summary, Separate };
      public enum eMissedCallsDisplay { No, Count, Number, Name };
      public enum eOperatorDisplay { No, Yes, Filtered };
      public enum eOperatorPeriod { Never, Always, min5, min10, min15, min20, min30, min60  };
      /// <summary>
      /// aOrigin defaults to Background rather than to the first member None, both in its
      /// parameterless constructor and when its Parse meets unmatched text.
      /// </summary>
      public enum eOrigin { None, Color, Background, File };
      public enum eProfileDisplay { Never, Always, WhenNotNormal };
      public enum eSensitiveDisplay { No, Yes, Placeholder };
      /// <summary>
      /// aTaskDisplay reads these names case-insensitively and falls back to No on text it cannot
      /// parse.
      /// </summary>
      public enum eTaskDisplay { No, DueTodayActive, Active, DueTodayOverdueActive, SumDueTodayOverdueActive};
      public enum e_LaunchType { None, Default, UserDefined};

      /// <summary>
      /// Child element names for the f-prefixed parameter classes; fDisplayWindow looks up and
      /// creates its LookAhead and LookBack children by these names.
      /// </summary>
      public enum e_fParamName
      {
        Version, Clock, MeetRing, DisplayFilters, Status,
        Display, DisplayBusy, DisplayFree, DisplayTentative, DisplayOutOfOffice, DisplayNormalEvents, DisplayAllDayEvents,
        StatusInfo, SMS, MMS, Mail, VoiceMail, Tasks, Operator, Profile, Signal, MissedCalls, Battery,
        DisplayWhenRoaming, DisplayPeriodAfterStart, DisplayPeriodAfterChange, DisplayThreshold, 
        DisplayWhenMissing, DisplayWhenSearching, DisplayFlightMode,
        General, BackgroundMode, ManualMemorySave, AutomaticMemorySave,
        Appointments, DisplayWindow, LookAhead, LookBack, Sensitivity, Private, Personal, Confidential,
        Application, Arguments, Date, Launch, ApplicationLaunch, ActionKey, ClockCenter,
        LaunchType, ArgumentsType
      };

      /// <summary>
      /// Child element names for the s-prefixed classes; sClockDigits finds and creates each child
      /// by one of these names, so a name must match the stored element exactly, case included.
      /// </summary>
      public enum e_sParamName
      {
        Clock, Layout, ClockFace, ClockHands, ClockDigits, Shadow, MeetRing, Date, StatusInfo,
        PluginHeight, ClockCenterPositionX, ClockCenterPositionY, ClockWidth, DateOffsetY, DisplayRuler,
        DigitalClock, SolidColor, ShapeImageFile, SurfaceImageFile, EmbossEffectFile, 
        UseShadow, UseEffect, RotateSurfaceImage, SurfaceOrigin, Transparency, ClockSizePercentage, LightColor,
        EdgeEnhancement, EdgeAmount, DisplayBlankPlaceholder, DynamicCentering,
        Color, ShadowEffectFile, ShadowDisplacement, Display, ShadowTransparency,
        ShadowColor, Padding, Top, Bottom, Left, Right, Space, Font, Size, Name, Bold,
        AntiAlias, ClearType, UseSystemFont
      };
    }
}
