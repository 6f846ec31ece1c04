/*
 * Declares the status and message codes, the dispatch event interface of the COM client control,
 * and one delegate type for each of its three events. The wrapper's sink helper implements the
 * interface and forwards each incoming event call to the matching delegate. The interface's Guid
 * is the one the event provider passes to FindConnectionPoint, so the two must stay equal.
 */
using System;
using System.Runtime.InteropServices;

namespace PriraVik.SD.CAPI.Wrapper
{

    // Enumeration XEC_STATUS

    [ComConversionLoss, TypeLibType((short)4160)]
    public enum tagXEC_STATUS
    {
        STATUS_CANCEL = 3,
        STATUS_COMPLETE = 1,
        STATUS_FAIL = 9
    }

    // Enumeration XEC_MSG

    [TypeLibType((short)4160), ComConversionLoss]
    public enum tagXEC_MSG
    {
        MSG_ALERT = 5,
        MSG_CAT = 10,
        MSG_DIAG = 7,
        MSG_FILENAME = 8,
        MSG_FILESIZE = 6,
        MSG_INFO = 1,
        MSG_URL = 9,
        MSG_WARNING = 2
    }

    // Interface IXeClientControlEvent

    [ComVisible(true), Guid("CA716B70-1119-11D2-AF18-00805F21B1EE"), TypeLibType((short)16)]
    public interface IXeClientControlEvent
    {
        /// <summary>
        /// IDispatch calls from the COM source pick the event method by these DispId values, so
        /// renumbering them would route events to the wrong method.
        /// </summary>
        [DispId(1)]
        void OnEndSession(tagXEC_STATUS text1, string text2);

        [DispId(2)]
        void OnMessageText(tagXEC_MSG text1, [MarshalAs(UnmanagedType.BStr)] string text2);

        [DispId(3)]
        void OnProgress(int num1);
    }

    // Delegate IXeClientControlEvent_OnEndSessionEventHandler

    [ComVisible(false)]
    public delegate void IXeClientControlEvent_OnEndSessionEventHandler(tagXEC_STATUS text1, string text2);

    // Delegate IXeClientControlEvent_OnMessageTextEventHandler

    [ComVisible(false)]
    public delegate void IXeClientControlEvent_OnMessageTextEventHandler(tagXEC_MSG text1, [MarshalAs(UnmanagedType.BStr)] string text2);

    // Delegate IXeClientControlEvent_OnProgressEventHandler

    [ComVisible(false)]
    public delegate void IXeClientControlEvent_OnProgressEventHandler(int num1);
}
