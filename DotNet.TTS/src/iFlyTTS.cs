using System;
using System.Runtime.InteropServices;

namespace DotNet.TTS
{
    /// <summary>
    /// 讯飞语音SDK的公用方法
    /// </summary>
    public class iFlyTTS
    {
        /// <summary>
        /// 把SDK返回的字符串指针转换成字符串
        /// </summary>
        /// <param name="p">字符串指针（以0结尾）</param>
        /// <returns>字符串，指针为空时返回null</returns>
        public static string Ptr2Str(IntPtr p)
        {
            return Marshal.PtrToStringAnsi(p);
        }
    }

    /// <summary>
    /// 端点检测（End-point Detected）状态
    /// </summary>
    public enum EpStatus
    {
        ISR_EP_NULL = -1,
        ISR_EP_LOOKING_FOR_SPEECH = 0,  //还没有检测到音频的前端点
        ISR_EP_IN_SPEECH = 1,           //已经检测到了音频前端点，正在进行正常的音频处理
        ISR_EP_AFTER_SPEECH = 3,        //检测到音频的后端点，后继的音频会被忽略
    }

    /// <summary>
    /// 语音识别状态
    /// </summary>
    public enum RecogStatus
    {
        ISR_REC_NULL = -1,
        ISR_REC_STATUS_SUCCESS = 0,         //识别成功，此时用户可以调用QISRGetResult来获取（部分）结果
        ISR_REC_STATUS_INCOMPLETE = 2,      //正在识别中
        ISR_REC_STATUS_SPEECH_COMPLETE = 5, //识别结束
    }

    /// <summary>
    /// 讯飞语音SDK的错误代码
    /// </summary>
    public enum ErrorCode
    {
        MSP_SUCCESS = 0,
        MSP_ERROR_FAIL = -1,
        MSP_ERROR_EXCEPTION = -2,
        MSP_ERROR_GENERAL = 10100,
        MSP_ERROR_OUT_OF_MEMORY = 10101,
        MSP_ERROR_FILE_NOT_FOUND = 10102,
        MSP_ERROR_NOT_SUPPORT = 10103,
        MSP_ERROR_NOT_IMPLEMENT = 10104,
        MSP_ERROR_ACCESS = 10105,
        MSP_ERROR_INVALID_PARA = 10106,
        MSP_ERROR_INVALID_PARA_VALUE = 10107,
        MSP_ERROR_INVALID_HANDLE = 10108,
        MSP_ERROR_INVALID_DATA = 10109,
        MSP_ERROR_NO_LICENSE = 10110,
        MSP_ERROR_NOT_INIT = 10111,
        MSP_ERROR_NULL_HANDLE = 10112,
        MSP_ERROR_OVERFLOW = 10113,
        MSP_ERROR_TIME_OUT = 10114,
        MSP_ERROR_OPEN_FILE = 10115,
        MSP_ERROR_NOT_FOUND = 10116,
        MSP_ERROR_NO_ENOUGH_BUFFER = 10117,
        MSP_ERROR_NO_DATA = 10118,
        MSP_ERROR_NO_MORE_DATA = 10119,
        MSP_ERROR_NO_RESPONSE_DATA = 10120,
        MSP_ERROR_ALREADY_EXIST = 10121,
        MSP_ERROR_LOAD_MODULE = 10122,
        MSP_ERROR_BUSY = 10123,
    }
}
