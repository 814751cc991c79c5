namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// フィールド属性。Stored as a byte in DataItem and in the A_C* columns of the detail tables
    /// (Utility.DataFieldInputCheck reads 2 and 3 as the input attributes). The parts of the program
    /// name the same state in several ways; each further name below is that state under another name.
    /// </summary>
    public enum FieldAttribute : byte
    {
        /// <summary>未指定: no state set, the screen's own attribute applies (DisplayOnly: CalculateCKYOTU's open
        /// counterpart of Protect, its settings typed, its figures computed as the screen shows them).</summary>
        未指定 = 0,
        NULL = 未指定, Null = 未指定, None = 未指定, NONE = 未指定, NON = 未指定, Undefined = 未指定,
        Normal = 未指定, Valid = 未指定, Enable = 未指定, ENABLED = 未指定, 計算可 = 未指定,
        LCOK2 = 未指定, Navy = 未指定, APPLY_STYLE = 未指定, AngoshoTsujo = 未指定, Output = 未指定,
        NOCHANGE = 未指定, NoCheck = 未指定, DisplayOnly = 未指定,

        /// <summary>計算: set by the calculation, not editable.</summary>
        計算 = 1,
        Calculate = 計算, CALCULATED = 計算, System = 計算, SYSTEM = 計算, Protect = 計算, WriteProtect = 計算,
        ReadOnly = 計算, 読取専用 = 計算, NotModifiable = 計算, NonEdit = 計算, Locked = 計算, Kotei = 計算,
        FIXED = 計算, Hard = 計算, Header = 計算, Primary = 計算, SUBJECT = 計算, Never = 計算, New = 計算,
        Enforced = 計算, EnableStrictedCompare = 計算, tanitiken_kotei = 計算, kesu_unedit = 計算,

        /// <summary>入力: entered by the user.</summary>
        入力 = 2,
        Input = 入力, INPUT = 入力, INPUTED = 入力, 入力可 = 入力, Edit = 入力, EDIT = 入力, White = 入力,
        Set = 入力, Display = 入力, MOJI_IN = 入力, Nijuu2 = 入力, NoInput = 入力, 仕訳対象 = 入力,
        DENSHI_JIGYO = 入力, GYOTEKI_SYUSEI = 入力, kesu_edit = 入力, Blue = 入力, UNENT1 = 入力, Nomal = 入力,

        /// <summary>上書入力: the user has overwritten a calculated value; the calculation keeps it.</summary>
        上書入力 = 3,
        SetExplicitly = 上書入力, Header1 = 上書入力, Lot = 上書入力, Total = 上書入力, Lock = 上書入力,
        Skip = 上書入力, SUBJECT2 = 上書入力, REQUIRED_NEED_RECALC = 上書入力, EditAvailable = 上書入力,
        Unko = 上書入力, Always = 上書入力,

        /// <summary>上書計算: set by the calculation, the user may overwrite it.</summary>
        上書計算 = 4,
        Auto = 上書計算, Deffrence = 上書計算, SetAutomatically = 上書計算, ModifiableAndCalculationTarget = 上書計算,
        CalculateInput = 上書計算, INPUT3 = 上書計算, UNEDITABLE_OK = 上書計算,

        /// <summary>不可: not in use: no input, the cursor skips it.</summary>
        不可 = 5,
        入力不能 = 不可, NOINPUT = 不可, UNINPUT = 不可, Unavailable = 不可, Disabled = 不可, DisableColor = 不可,
        Gray = 不可, LCOK1 = 不可, Dark = 不可, APPLICABLE = 不可, AngoFuka = 不可, Mush = 不可, Reject = 不可,
        LOCK = 不可, UNEDITABLE = 不可, WriteOnly = 不可, READONLY = 不可, DeletedPrimary = 不可,
        InnerTextBlock = 不可, 仕訳対象外 = 不可,

        /// <summary>表示のみ: shown, not editable.</summary>
        表示のみ = 6,
        OUTPUT = 表示のみ, ReadOnlyLightYellow = 表示のみ,

        /// <summary>追加: a row added by a transfer from another schedule.</summary>
        追加 = 7,

        /// <summary>参照不可: hidden.</summary>
        参照不可 = 8,
        Hidden = 参照不可, Invisible = 参照不可,
    }

    /// <summary>What changed in a DataItem: its value or its attribute.</summary>
    public enum EventType
    {
        値,
        属性,
    }
}
