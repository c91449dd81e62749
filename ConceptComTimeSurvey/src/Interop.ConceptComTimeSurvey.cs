/*
 * Declares the COM interfaces through which managed code calls a time-survey component and
 * receives its events. Every method has no managed body and is implemented by the runtime through
 * COM interop, using the DispIds and marshaling given here. _cptTimeSurvey is the main entry.
 * NewSession returns an int that NewSurvey takes as lSessionId, and most later calls are keyed by
 * an lSurveyId. Several check and write methods return a cptTimeSurveyErrs collection that can be
 * enumerated. _cptTimeSurveyDets and _cptTimeSurveyObj carry the survey details and the survey
 * object that WriteAndCheck_Time and WriteAndCheck_Operation take.
 */
namespace ConceptComTimeSurvey
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// Outgoing event interface for time-survey quantities. It is dispatch-only (InterfaceIsIDispatch),
    /// so the source calls ChangeRilRight through IDispatch by DispId 1. This GUID must match the
    /// one in the event provider's Init, or FindConnectionPoint will not find the connection point.
    /// </summary>
    [ComImport, Guid("B4F334BC-B137-4B04-917F-DCFE7FA112AF"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __cptTimeSurveyQty
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ChangeRilRight();
    }

    /// <summary>
    /// This is a dual collection interface. Inheriting IEnumerable lets a foreach loop walk the
    /// errors returned by the check methods.
    /// </summary>
    [ComImport, Guid("4880DA1F-7AFB-4513-8EF1-323A54106537"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _cptTimeSurveyErrs : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator member (DISPID_NEWENUM). The custom marshaler
        /// wraps the returned IEnumVARIANT as a .NET IEnumerator, and new hides the inherited
        /// IEnumerable.GetEnumerator so that calls go to this COM member.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("412C691E-7122-4761-8F76-9D3C5174626C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _cptTimeSurveyObj
    {
        /// <summary>
        /// get_RuleKey is an indexed property read. lIndex selects the entry, and the BSTR result
        /// is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);
        /// <summary>
        /// get_Details and set_Details share one DispId, so they form the getter and setter of a
        /// single COM property. The setter takes its value by reference.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Details([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetSurveyID();
    }

    [ComImport, Guid("DEB8EE04-DF5C-456F-80DF-945825594E49"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _cptTimeSurveyDet
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        void ResetSurveyID();
    }

    [ComImport, Guid("2BA6EA6A-DE99-456F-B61B-FC4656E2679E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _cptTimeSurveyDets
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        bool Initialize([In, Out, MarshalAs(UnmanagedType.Interface)] ref ZenrorioComDatabase.xnConnection objConnection, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, Optional] int lSurveyId);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreOriginalQuantities([In, Optional, DefaultParameterValue(true)] bool bRestoreChildren);
    }

    /// <summary>
    /// ComConversionLoss marks that some type information was lost when the type library was
    /// converted into this interface.
    /// </summary>
    [ComImport, Guid("55879508-34F8-4FC9-8F24-4681B4628BB4"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), ComConversionLoss]
    public interface _cptTimeSurvey
    {
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        int NewSession([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sUser);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int NewSurvey([In] int lSessionId, [In, MarshalAs(UnmanagedType.BStr)] string sCause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode);
        /// <summary>
        /// sUser is passed by reference, so the component can write a value back into the caller's
        /// string. bRefreshOnly defaults to false when it is omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        int SetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sUser, [In, Optional] bool bRefreshOnly);
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck);
        /// <summary>
        /// lCheck defaults to 0, and dtForcedDateTime uses the DateTimeConstant tick value when
        /// omitted. As a plain DateTime parameter it is marshaled to COM as a DATE.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName);
        /// <summary>
        /// bUser is an optional by-reference flag, so its value after the call may differ from the
        /// one passed in. bForce defaults to false.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AutomateSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(false)] bool bForce, [In, Out, Optional, DefaultParameterValue(false)] ref bool bUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        int DeautomateSurvey([In] int lSurveyId);
        /// <summary>
        /// The bool result comes with an lRilTempId that the component can overwrite through the
        /// ref parameter. bIstantBalance defaults to false.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [In, Optional, DefaultParameterValue(false)] bool bIstantBalance);
        /// <summary>
        /// Only the first three arguments are required. Among the optional flags, bUseBalanceServer
        /// and bIgnoraLavEsterne default to false and the four bUpdate flags default to true.
        /// bTerminaForzatamente is by reference, so the caller sees any value the component writes
        /// into it.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional] int lNestingID, [In, Optional, DefaultParameterValue(false)] bool bUseBalanceServer, [In, Optional, DefaultParameterValue(true)] bool bUpdateLavorazioni, [In, Optional, DefaultParameterValue(true)] bool bUpdateComponent, [In, Optional, DefaultParameterValue(true)] bool bUpdatePrezzi, [In, Optional, DefaultParameterValue(true)] bool bUpdateCosti, [In, Optional, DefaultParameterValue(false)] bool bIgnoraLavEsterne, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sListinoVen, [In, Out, Optional, DefaultParameterValue(false)] ref bool bTerminaForzatamente);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateEnd);
        /// <summary>
        /// The survey object goes in by reference, and the rollback mode defaults to
        /// eRollBackOnError. WriteAndCheck_Operation below takes the same arguments but returns an
        /// int instead of an error collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteAndCheck_Operation([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack);
        /// <summary>
        /// objRecords is marshaled as IDispatch by reference, so any automation object can be
        /// passed and the reference can come back changed. The two presence methods below use the
        /// same convention.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In, Optional] bool bUseBalanceServer, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack);
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [In, Optional] int lID, [In, Optional] int lSeconds, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sJustification, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        int DeleteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sWhere, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack);
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateTimeSheet([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In, Optional, DefaultParameterValue(false)] bool bRebuildAll);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, DefaultParameterValue(false)] bool bCheckQuantity, [In, Out, Optional] ref int lNestingID, [In, Out, Optional] ref bool bNestingExist, [In, Optional, DefaultParameterValue(xn_eTimeSurveyModes.eSurveyModeProduction)] xn_eTimeSurveyModes iProductionSheetMode);
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ExportCamSheets([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sSheetCode);
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Out, Optional, DefaultParameterValue(true)] ref bool bAddSpaces);
    }

    /// <summary>
    /// This and the next two interfaces repeat the GUID of their underscore base and add no
    /// members. Each therefore stands for the same COM interface while being the type named in
    /// method signatures.
    /// </summary>
    [ComImport, Guid("2BA6EA6A-DE99-456F-B61B-FC4656E2679E")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }

    [ComImport, Guid("4880DA1F-7AFB-4513-8EF1-323A54106537")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }

    [ComImport, Guid("412C691E-7122-4761-8F76-9D3C5174626C")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }

    public enum xn_eTimeSurveyProductionSheets
    {
    }

    public enum xn_eWriteAndCheckRollBacks
    {
        /// <summary>
        /// As the first and only member, eRollBackOnError has the value 0, which is the default
        /// rollback mode for the WriteAndCheck and DeleteAndCheck methods.
        /// </summary>
        eRollBackOnError
    }

    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction
    }
}
