// 替身：麦克风。代替 NAudio 的 WaveInEvent（Windows 上经 winmm 从录音设备 0 录音）：
// 从环境变量 MICROPHONE_WAV 指定的 WAV 文件读 PCM 数据（应为 16 kHz、16 位、单声道），
// StartRecording 后在自己的线程上按 100 毫秒一块送给 DataAvailable（不按实时节奏），
// 文件读完（或出错）后触发 RecordingStopped；StopRecording 等这个线程结束。
using System;
using System.Threading;
using NAudio.Wave;

namespace Microphone
{
    /// <summary>
    /// 从 WAV 文件送音频的录音对象（麦克风替身）
    /// </summary>
    public class WaveFileIn : IWaveIn
    {
        private Thread thread;

        /// <summary>
        /// 录音格式
        /// </summary>
        /// <param name="waveFormat">录音格式</param>
        public WaveFileIn(WaveFormat waveFormat)
        {
            WaveFormat = waveFormat;
        }

        /// <summary>
        /// 录音格式
        /// </summary>
        public WaveFormat WaveFormat { get; set; }

        /// <summary>
        /// 录到一块音频
        /// </summary>
        public event EventHandler<WaveInEventArgs> DataAvailable;

        /// <summary>
        /// 录音结束（出错时带异常）
        /// </summary>
        public event EventHandler<StoppedEventArgs> RecordingStopped;

        /// <summary>
        /// 开始录音：打开 MICROPHONE_WAV 指定的文件
        /// </summary>
        public void StartRecording()
        {
            var reader = new WaveFileReader(Environment.GetEnvironmentVariable("MICROPHONE_WAV"));
            thread = new Thread(() => Record(reader)) { IsBackground = true };
            thread.Start();
        }

        private void Record(WaveFileReader reader)
        {
            Exception exception = null;
            try
            {
                var buffer = new byte[WaveFormat.AverageBytesPerSecond / 10 / WaveFormat.BlockAlign * WaveFormat.BlockAlign];
                int count;
                while ((count = reader.Read(buffer, 0, buffer.Length)) > 0)
                {
                    DataAvailable?.Invoke(this, new WaveInEventArgs(buffer, count));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
            }
            reader.Dispose();
            RecordingStopped?.Invoke(this, new StoppedEventArgs(exception));
        }

        /// <summary>
        /// 停止录音：等录音线程送完
        /// </summary>
        public void StopRecording()
        {
            thread?.Join();
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
        }
    }
}
