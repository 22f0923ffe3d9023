/*
 * Wraps the native msc.dll speech recognizer. The constructor initializes the engine and opens a
 * session. Text then comes either from a WAV/PCM file (Audio2Txt, or Audio2TxtAsync on a pool
 * thread) or from live microphone capture between StartRecoding and StopRecoding. Audio goes in
 * through QISRAudioWrite in chunks marked CONTINUE, followed by one empty LAST write, and
 * QISRGetResult is polled until the engine reports the speech complete. Each piece of text is
 * raised through DataArrived, and ISREnd fires when a run finishes. Finishing ends the session,
 * calls QISRFini and clears sess_id, the state all paths share, so BeginSession must re-initialize
 * before the next run.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;

using DotNet.Utilities;
using NAudio.Wave;
using System.Windows.Forms;

namespace DotNet.TTS
{
    /// <summary>
    /// 音频数据处理状态
    /// </summary>
    public enum AudioStatus
    {
        /// <summary>
        /// Bit flags: each value is a distinct power of two. The code below only passes CONTINUE
        /// for data chunks and LAST for the closing empty write.
        /// </summary>
        ISR_AUDIO_SAMPLE_INIT      = 0x00,
        ISR_AUDIO_SAMPLE_FIRST     = 0x01,
        ISR_AUDIO_SAMPLE_CONTINUE  = 0x02,
        ISR_AUDIO_SAMPLE_LAST      = 0x04,
        ISR_AUDIO_SAMPLE_SUPPRESSED = 0x08,
        ISR_AUDIO_SAMPLE_LOST       = 0x10,
        ISR_AUDIO_SAMPLE_NEW_CHUNK  = 0x20,
        ISR_AUDIO_SAMPLE_END_CHUNK  = 0x40,
        /// <summary>
        /// 0x7F is the OR of all seven flags above: 0x01+0x02+0x04+0x08+0x10+0x20+0x40 = 127.
        /// </summary>
        ISR_AUDIO_SAMPLE_VALIDBITS  = 0x7F,
    }

    /// <summary>
    /// 语音识别类
    /// </summary>
    public class iFlyISR
    {
        /// <summary>
        /// 讯飞语音识别的dll库的一些函数
        /// </summary>
        private class ASRDll
        {
            /// <summary>
            /// 初始化语音识别
            /// </summary>
            /// <param name="configs">要配置的参数（列：ssm=1,sub=iat,appid=YOUR_APPID）</param>
            /// <returns>错误代码</returns>
            [DllImport("msc.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "QISRInit")]
            public static extern int QISRInit(string configs);

            /// <summary>
            /// 写音频数据之前，先开启会话主要处理：检查各类参数设置，计算内存空间等；调用recognizer引擎
            /// </summary>
            /// <param name="grammarList">语法列表</param>
            /// <param name="_params">会话参数:如timeout=6000</param>
            /// <param name="errorCode">返回错误代码</param>
            /// <returns>返回指向会话ID的指针</returns>
            [DllImport("msc.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "QISRSessionBegin")]
            public static extern IntPtr QISRSessionBegin(string grammarList, string _params, ref int errorCode);

            /// <summary>
            /// 激活某个语法
            /// </summary>
            /// <param name="sessionID">会话ID</param>
            /// <param name="grammar">语法或语法ID</param>
            /// <param name="type">语法类型（上下文无关语法、有限状态机语法、纯文本语法）</param>
            /// <param name="weight">语法权重</param>
            /// <returns>错误代码</returns>
            [DllImport("msc.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int QISRGrammarActivate(string sessionID, string grammar, string type, int weight);

            /// <summary>
            /// 写音频数据到msc，然后底层的recognizer引擎就会进行运作
            /// </summary>
            /// <param name="sessionID">会话ID</param>
            /// <param name="waveData">音频数据</param>
            /// <param name="waveLen">音频长度</param>
            /// <param name="audioStatus">音频状态</param>
            /// <param name="epStatus">端点检测（End-point Detected）状态</param>
            /// <param name="recogStatus">语音识别状态</param>
            /// <returns>错误代码</returns>
            [DllImport("msc.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "QISRAudioWrite")]
            public static extern int QISRAudioWrite(string sessionID, IntPtr waveData, uint waveLen, AudioStatus audioStatus, ref EpStatus epStatus, ref RecogStatus recogStatus);

            /// <param name="sessionID">会话ID</param>
            /// <param name="rsltStatus">识别结果（Recognition Result）状态</param>
            /// <param name="waitTime">等待结果时间（单位：ms）</param>
            /// <param name="errorCode">错误代码</param>
            /// <returns>返回指向识别结果的字符串指针</returns>
            [DllImport("msc.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "QISRGetResult")]
            public static extern IntPtr QISRGetResult(string sessionID, ref RecogStatus rsltStatus, int waitTime, ref int errorCode);

            /// <summary>
            /// 结束语音请求
            /// </summary>
            /// <param name="sessionID">会话ID</param>
            /// <param name="hints">结束原因描述</param>
            /// <returns>错误代码</returns>
            [DllImport("msc.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "QISRSessionEnd")]
            public static extern int QISRSessionEnd(string sessionID, string hints);

            /// <summary>
            /// 获取参数方法：由于引擎内部使用，可以用它来获取在线识别的Session ID（查找问题使用）。
            /// </summary>
            /// <param name="sessionID">会话ID</param>
            /// <param name="paramName">参数名</param>
            /// <param name="paramValue">参数值：会话对应的SessionID</param>
            /// <param name="valueLen">参数值长度</param>
            /// <returns>错误代码</returns>
            [DllImport("msc.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int QISRGetParam(string sessionID, string paramName, string paramValue, ref uint valueLen);

            /// <summary>
            /// 反初始化语音识别
            /// </summary>
            /// <returns>错误代码</returns>
            [DllImport("msc.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "QISRFini")]
            public extern static int QISRFini();
        }

        #region 成员变量
        public string appid;
        public int rate;    //语音识别通过麦克风实时收音时候的采样率
        public string auf;  //实时收音的音频文件保存的地址

        /// <summary>
        /// Set once in the constructor. When Type.GetType("Mono.Runtime") finds no Mono runtime, it
        /// is an NAudio WaveInEvent on device 0; otherwise it is a Microphone.WaveFileIn. Both use
        /// 16000 Hz, 16-bit, mono.
        /// </summary>
        private IWaveIn wis;//实时录音对象

        /// <summary>
        /// At 16 kHz, 16-bit mono (32000 bytes per second), 20480 bytes is about 0.64 s of audio.
        /// It sizes both the managed read buffer and the unmanaged block in Audio2Txt.
        /// </summary>
        private const int BUFFER_NUM = 20480;    //一次语音识别可以处理的最大语音信息量
        /// <summary>
        /// Milliseconds passed to QISRGetResult only by Audio2Txt. StopRecoding and
        /// wis_DataAvailable pass 0 instead, so they never block waiting.
        /// </summary>
        private const int waitTime = 1000;                      //每次向底层转写数据包的等待时间的等待时间
        
        /// <summary>
        /// Begun in the constructor. A recognition that ends the session sets it to null, and the
        /// next Audio2Txt or StartRecoding begins a new one (BeginSession).
        /// </summary>
        private string sess_id = null;

        /// <summary>
        /// 初始化引擎的配置与会话参数，重新开始会话时再用
        /// </summary>
        private string config, argument;

        #endregion

        #region 事件，委托
        
        /// <summary>
        /// 当每部分的语音识别完成时返回的结果。
        /// </summary>
        public event EventHandler<DataArrivedEventArgs> DataArrived = null;

        /// <summary>
        /// 委托：无返回值，有两个参数的委托
        /// </summary>
        /// <param name="inFile">把inFile文件的语音变为文字</param>
        /// <param name="outfile">做为参数将返回的语音变为的文字保存在outfile的文件中</param>
        private delegate void dltSpeek(string inFile,string outfile=null );

        /// <summary>
        /// 当语音转成文字的动作结束时。或者实时语音识别完成后。
        /// </summary>
        public event EventHandler ISREnd=null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 语音识别的SDK使用（先分配识别的引擎）
        /// </summary>
        /// <param name="config">使用SDK前的配置信息</param>
        /// <param name="argument">使用语音识别的相关参数</param>
        public iFlyISR(string config, string argument)
        {
            //实时语音识别的相关实现
            wis = Type.GetType("Mono.Runtime") == null ? new WaveInEvent { DeviceNumber = 0, WaveFormat = new WaveFormat(16000, 16, 1) } : (IWaveIn)new Microphone.WaveFileIn(new WaveFormat(16000, 16, 1));
            // The handler is attached once here, but no audio flows until StartRecoding calls
            // StartRecording.
            wis.DataAvailable += new EventHandler<WaveInEventArgs>(wis_DataAvailable);

            int errCode = 0;
            // Both strings are kept so that BeginSession can repeat the same init and session
            // start after a finished recognition has torn them down.
            this.config = config;
            this.argument = argument;
            //初始化讯飞语音识别
            errCode=ASRDll.QISRInit(config);
            // A nonzero code is shown by its ErrorCode name via format "G", which prints the
            // number when no name matches. Construction then fails before any session exists.
            if(errCode!=0){
                throw new Exception("QISP初始化失败，错误代码:" + ((ErrorCode)errCode).ToString("G"));
            }

            //准备语音识别获取的数据
            sess_id = iFlyTTS.Ptr2Str(ASRDll.QISRSessionBegin(string.Empty, argument, ref errCode));
            // The session begins with an empty grammar list and the session parameters in
            // argument. Its returned pointer is turned into the string ID that every later call
            // passes.
            if (errCode != 0)
            {
                throw new Exception("QISRSessionBegin失败，错误代码:" + ((ErrorCode)errCode).ToString("G"));
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 把一个wav的文件内容异步转换成文字。
        /// </summary>
        /// <param name="inFile">wav音频文件的地址</param>
        /// <param name="outFile">输出的文字结果文件地址</param>
        public void Audio2TxtAsync(string inFile, string outFile = null)
        {
            // BeginInvoke runs Audio2Txt on a pool thread, and nothing waits for it. Completion is
            // visible only through ISREnd, and errors are already caught and logged inside
            // Audio2Txt.
            dltSpeek dlt = Audio2Txt;
            //异步执行该委托
            dlt.BeginInvoke(inFile, outFile, null, null);
            
        }
        /// <summary>
        /// 把一个wav的文件内容转换成文字。
        /// </summary>
        /// <param name="inFile">wav音频文件的地址</param>
        /// <param name="outFile">输出的文字结果文件地址</param>
        public void Audio2Txt(string inFile, string outFile = null)
        {       //目前做到的语音识别的范围。
            int errCode = 0;
            string resultText = "";
            FileStream stream = null;
            IntPtr ptr = IntPtr.Zero;
            try
            {
                // On the first call this reuses the constructor's session. After an earlier run
                // has cleared sess_id, it re-initializes the engine and opens a fresh session.
                BeginSession();
                if (!File.Exists(inFile))
                {
                    throw new Exception("文件" + inFile + "不存在！");
                }
                // The format is chosen from the last three characters, ignoring case. A path
                // shorter than three characters makes Substring throw, and that ends up in the
                // catch like the other errors.
                if (inFile.Substring(inFile.Length - 3, 3).ToUpper() != "WAV" && inFile.Substring(inFile.Length - 3, 3).ToUpper() != "PCM")
                {
                    throw new Exception("音频文件格式不对！");
                }
                //打开一下音频文件
                stream = new FileStream(inFile, FileMode.Open);
                //如果是wav格式的音频文件则跳过文件头
                if (inFile.Substring(inFile.Length - 3, 3).ToUpper() == "WAV")
                {
                    // Skips the 44-byte header of a canonical WAV file; a PCM file is read from
                    // byte 0.
                    stream.Position = 44;
                }

                byte[] buffer = new byte[BUFFER_NUM];//开辟音频文件分析字节数组


                //以病没有识别的文件信息准备传入的语音的文件信息
                ptr = Marshal.AllocHGlobal(BUFFER_NUM);

                int readCount = 0;//每次从文件中读取的数据量

                AudioStatus audioStatus = AudioStatus.ISR_AUDIO_SAMPLE_CONTINUE;//音频数据的状体，
                EpStatus epStatus = EpStatus.ISR_EP_NULL;
                RecogStatus recogStatus=RecogStatus.ISR_REC_NULL;
                RecogStatus recogRsltStatus = RecogStatus.ISR_REC_NULL;//准备用于获取语音识别结果的字符串指针

                // Example: a 100044-byte WAV leaves 100000 data bytes, read as four full
                // 20480-byte chunks (81920) and one of 18080. That is five passes, each followed
                // by a 500 ms sleep. Only readCount bytes are declared to the engine on each pass.
                while (stream.Position < stream.Length)
                {
                    #region 读取音频文件并传给底层引擎

                    //读取文件中的音频数据
                    readCount = stream.Read(buffer, 0, BUFFER_NUM);
                    //把数据放到开辟的非托管的内存中
                    Marshal.Copy(buffer, 0, ptr, buffer.Length);

                    //传给ISR的引擎
                    errCode = ASRDll.QISRAudioWrite(sess_id, ptr, (uint)readCount, audioStatus, ref epStatus, ref recogStatus);

                    //判断传入语音的数据是否合法
                    if (errCode != 0)
                    {
                        stream.Close();
                        throw new Exception("QISRAudioWrite err,errCode=" + ((ErrorCode)errCode).ToString("G"));
                    }
                    #endregion
                    //如果还没有结束则到识别结果的字符串指针
                    if (recogStatus == RecogStatus.ISR_REC_STATUS_SUCCESS)
                    {
                        // Partial results are fetched mid-stream only when the write reports
                        // SUCCESS, waiting up to waitTime ms. A null pointer means nothing is
                        // ready yet, and the loop moves on to the next chunk.
                        IntPtr rslt = ASRDll.QISRGetResult(sess_id, ref recogRsltStatus, waitTime, ref errCode);

                        //把返回的结果放到文件中
                        if (rslt != IntPtr.Zero)
                        {
                            string resultStr = iFlyTTS.Ptr2Str(rslt);

                            this.DataArrived?.Invoke(this, new DataArrivedEventArgs(resultStr));

                            // Pieces are appended in arrival order. The combined text is written
                            // to outFile after the final polling.
                            resultText += resultStr;
    
                            System.Console.WriteLine("返回部分结果！:" + resultStr);
                        }
                    }
                    // The 500 ms pause paces the writes, so a file takes at least half a second
                    // per chunk to feed.
                    System.Threading.Thread.Sleep(500);
                }
                
                //跳出循环表示语音已经全部转换成字节数据，则关闭文件的流。
                stream.Close();



                //把结束语音请求发给底层
                #region 把结束语音请求发给底层

                //告诉ISR的引擎最后一帧结果。
                audioStatus = AudioStatus.ISR_AUDIO_SAMPLE_LAST;

                //类似于写入一帧的音频数据
                errCode = ASRDll.QISRAudioWrite(sess_id, IntPtr.Zero, 0, audioStatus, ref epStatus, ref recogStatus);
                // The empty LAST write just above (null pointer, length 0) tells the engine no
                // more audio follows. Only then does the polling below wait for the final result.
                if (errCode != 0)
                {
                    throw new Exception("QISRAudioWrite write last audio err,errCode=" + ((ErrorCode)errCode).ToString("G"));
                }
                #endregion

                //30次机会获取识别后的结果
                int waitcount = 0;
                // Because the test is waitcount++ < 30, the body runs up to 31 times (the check
                // sees 0 through 30). Each pass waits up to 1000 ms in QISRGetResult plus 200 ms
                // of sleep, and the loop stops early on SPEECH_COMPLETE.
                do
                {
                    //等待底层将全部的语音数据识别全部识别完。
                    #region 获取语音识别的结果

                    //获取底层识别的结果
                    IntPtr rsltptr = ASRDll.QISRGetResult(sess_id, ref recogRsltStatus, waitTime, ref errCode);
                    if (rsltptr != IntPtr.Zero)
                    {
                        string resultStr = iFlyTTS.Ptr2Str(rsltptr);

                        this.DataArrived?.Invoke(this, new DataArrivedEventArgs(resultStr));

                        resultText += resultStr;
                        
                        System.Console.WriteLine("传完音频后返回结果！:" + resultStr);
                    }
                    // The error is checked after any returned text is handled, so text that
                    // arrives alongside a nonzero code is still raised and kept before the throw.
                    if (errCode != 0)
                    {
                        throw new Exception("QISRGetResult err,errCode=" + ((ErrorCode)errCode).ToString("G"));
                    }
                    #endregion
                    //等待200毫秒
                    System.Threading.Thread.Sleep(200);
                    //判断语音识别是否全部结束。

                    if (recogRsltStatus == RecogStatus.ISR_REC_STATUS_SPEECH_COMPLETE)
                    {
                        break;
                    }
                } while (waitcount++ < 30);


                if (outFile != null)
                {
                    // FileMode.Create overwrites an existing file. The text is stored in
                    // Encoding.Default bytes, and nothing is written when outFile is null.
                    System.IO.FileStream fs = new System.IO.FileStream(outFile, System.IO.FileMode.Create);
                    
                    fs.Write(System.Text.Encoding.Default.GetBytes(resultText), 0, System.Text.Encoding.Default.GetByteCount(resultText));
             
                    fs.Close();
                }


            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed here, so callers of Audio2Txt never see a
                // failure. ISREnd still fires from the finally block.
                Console.WriteLine(ex.Message);
                DotNet.Utilities.LogUtilities.WriteException(ex);
            }
            finally
            { 
                // 出错时也关闭文件、释放开辟的内存中的数据
                if (stream != null)
                {
                    stream.Close();
                }
                // FreeHGlobal on IntPtr.Zero does nothing, so a failure that happened before the
                // allocation arrives here with nothing to release.
                Marshal.FreeHGlobal(ptr);

                //释放语音识别的会话连接
                errCode = ASRDll.QISRSessionEnd(sess_id, string.Empty);
                // After this clear and the QISRFini below, the instance has no engine or session.
                // The next Audio2Txt or StartRecoding rebuilds both through BeginSession.
                sess_id = null;
                //释放语音识别的引擎的资源
                errCode = ASRDll.QISRFini();
                this.ISREnd?.Invoke(this, new EventArgs());
                
            }
        }

        /// <summary>
        /// 开始进行语音识别
        /// </summary>
        public void StartRecoding()
        {
            // The session must exist before capture starts, because every buffer handled by
            // wis_DataAvailable is written to sess_id.
            BeginSession();

            //开始进行语音识别
            wis.StartRecording();
        }

        /// <summary>
        /// 停止语音识别
        /// </summary>
        public void StopRecoding()
        {
            //关闭语音占的控件
            wis.StopRecording();
            
            //告诉底层最后一帧语音数据的到来
            AudioStatus audioStatus = AudioStatus.ISR_AUDIO_SAMPLE_LAST;
            // These are fresh locals. The status left by the last live chunk is not carried into
            // the closing write.
            EpStatus epstatus = EpStatus.ISR_EP_NULL;
            RecogStatus recogstatus = RecogStatus.ISR_REC_NULL;
            RecogStatus recogrstatus=RecogStatus.ISR_REC_NULL;
            // Capture is stopped first, so the LAST marker follows the recorded chunks.
            int errCode = ASRDll.QISRAudioWrite(sess_id, IntPtr.Zero, 0, audioStatus, ref epstatus, ref recogstatus);
            if (errCode != 0)
            {
                throw new Exception("QISRAudioWrite write last audio err,errCode=" + ((ErrorCode)errCode).ToString("G"));
            }

            //挨个获取识别的内容
            do
            {
                // Polls with zero wait every 200 ms. Unlike Audio2Txt there is no attempt limit,
                // so the loop ends only on SPEECH_COMPLETE or when an error code throws to the
                // caller.
                IntPtr resultPtr = ASRDll.QISRGetResult(sess_id, ref recogrstatus, 0, ref errCode);
                if (errCode != 0)
                {
                    throw new Exception("QISRGetResult err,errCode=" + ((ErrorCode)errCode).ToString("G"));
                }
                //将语音识别的数据返回
                if (resultPtr != IntPtr.Zero)
                {
                    string resultStr = iFlyTTS.Ptr2Str(resultPtr);

                    DataArrived?.Invoke(this, new DataArrivedEventArgs(resultStr));

                    Console.WriteLine("传完音频后返回结果！-->" + resultStr);
                }
                System.Threading.Thread.Sleep(200);
            } while (recogrstatus != RecogStatus.ISR_REC_STATUS_SPEECH_COMPLETE);


            //释放语音识别的会话连接
            errCode = ASRDll.QISRSessionEnd(sess_id, string.Empty);
            // Same teardown as Audio2Txt: the session ends, the engine is released and sess_id is
            // cleared, so BeginSession re-initializes next time.
            sess_id = null;
            //释放语音识别的引擎的资源
            errCode = ASRDll.QISRFini();
            this.ISREnd?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// 上一次识别结束了会话、释放了引擎时，重新初始化引擎并开始新的会话
        /// </summary>
        private void BeginSession()
        {
            // A non-null ID means a session is open, so repeated calls reuse it rather than
            // opening a second one.
            if (sess_id != null)
            {
                return;
            }
            int errCode = ASRDll.QISRInit(config);
            if (errCode != 0)
            {
                throw new Exception("QISP初始化失败，错误代码:" + ((ErrorCode)errCode).ToString("G"));
            }
            sess_id = iFlyTTS.Ptr2Str(ASRDll.QISRSessionBegin(string.Empty, argument, ref errCode));
            if (errCode != 0)
            {
                throw new Exception("QISRSessionBegin失败，错误代码:" + ((ErrorCode)errCode).ToString("G"));
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 当讯飞语音实时识别返回的消息
        /// </summary>
        public class DataArrivedEventArgs : EventArgs
        {
            //实时语音返回的结果.
            public string result;

            /// <summary>
            /// Holds one piece of recognized text exactly as the engine returned it; pieces are not
            /// joined here.
            /// </summary>
            public DataArrivedEventArgs(string rs)
            {
                result = rs;
            }
        }
        #endregion

        #region 实现语音识别的相关异步调用方法
        /// <summary>
        /// 当实时音频到来时，将音频数据传给语音识别引擎。
        /// 音频格式：采样率16000，16位，单声道。
        /// </summary>
        private void wis_DataAvailable(object sender, WaveInEventArgs e)
        {
            // Logs the arrival time, with milliseconds, of each capture buffer.
            Console.WriteLine(DateTime.Now + ":" + DateTime.Now.Millisecond);
            int errCode = 0;

            //对语音数据进行语音识别

            //获取写语音数据的指针
            IntPtr ptr = Marshal.AllocHGlobal(e.BytesRecorded);

            // Every live chunk is sent as CONTINUE. The status locals are recreated per buffer, so
            // no state carries between callbacks.
            AudioStatus audioStatus = AudioStatus.ISR_AUDIO_SAMPLE_CONTINUE;//音频数据的状体，

            EpStatus epStatus = EpStatus.ISR_EP_NULL;
            RecogStatus recogStatus = RecogStatus.ISR_REC_NULL;
            RecogStatus recogRsltStatus = RecogStatus.ISR_REC_NULL;//准备用于获取语音识别结果的字符串指针

            //把所有的音频数据全部传入
            Marshal.Copy(e.Buffer, 0, ptr, e.BytesRecorded);

            // Only BytesRecorded bytes are copied and declared, since e.Buffer can be larger. The
            // block is freed right after the write and before the error check, so it is released
            // on both outcomes.
            errCode = ASRDll.QISRAudioWrite(sess_id, ptr, (uint)e.BytesRecorded, audioStatus, ref epStatus, ref recogStatus);
            //释放缓冲区（写入出错时也释放）
            Marshal.FreeHGlobal(ptr);
            //判断是否返回错误信息
            if (errCode != 0)
            {
                // This throws on whatever thread raised DataAvailable, not on the thread that
                // called StartRecoding.
                throw new Exception("QISRAudioWrite err,errCode=" + ((ErrorCode)errCode).ToString("G"));
            }

            //如果语音识别成功了则调用获取语音的实例返回语音信息
            if (recogStatus == RecogStatus.ISR_REC_STATUS_SUCCESS)
            {

                // A zero wait keeps the capture callback from stalling; when nothing is ready, the
                // pointer is null and no event is raised.
                IntPtr rslt = ASRDll.QISRGetResult(sess_id, ref recogRsltStatus, 0, ref errCode);

                //把返回的结果通过事件返回
                if (rslt != IntPtr.Zero)
                {
                    string resultStr = iFlyTTS.Ptr2Str(rslt);

                    this.DataArrived?.Invoke(this, new DataArrivedEventArgs(resultStr));

                    Console.WriteLine("服务器返回部分结果！-->" + resultStr);
                }
            }
        }
        #endregion
    }
}
