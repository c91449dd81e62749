/*
 * Declares _cptTimeSurveyQty, a dual COM interface whose single method, RestoreOriginal, has no
 * managed body and is dispatched through COM interop by its DispId.
 */
namespace ConceptComTimeSurvey
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("33FFD514-0D04-400F-8774-33ECF20C6234"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _cptTimeSurveyQty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        void RestoreOriginal();
    }
}
