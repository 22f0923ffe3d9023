using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using DotNet.TTS;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 语音识别（iFlyISR）：文件识别与麦克风识别，经 stubs/msc 的识别引擎替身与 stubs/Microphone 的麦克风替身
    /// </summary>
    public class TtsTests
    {
        private const string Config = "ssm=1,sub=iat,appid=test";
        private const string Argument = "rst=plain,sub=iat,ssm=1,auf=audio/L16;rate=16000";
        private const string Expected = "speech 0.20-0.60s; speech 0.90-1.10s; ";

        /// <summary>
        /// 写一个 16 kHz、16 位、单声道的 WAV（44 字节文件头）：静音 0.2 秒、音 0.4 秒、静音 0.3 秒、音 0.2 秒、静音 0.1 秒
        /// </summary>
        private static string MakeWav()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wav");
            var samples = new short[19200];
            for (int i = 0; i < samples.Length; i++)
            {
                bool tone = (i >= 3200 && i < 9600) || (i >= 14400 && i < 17600);
                samples[i] = tone ? (short)(8000 * Math.Sin(2 * Math.PI * 440 * i / 16000)) : (short)0;
            }
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write("RIFF".ToCharArray()); writer.Write(36 + samples.Length * 2); writer.Write("WAVEfmt ".ToCharArray());
                writer.Write(16); writer.Write((short)1); writer.Write((short)1); writer.Write(16000); writer.Write(32000);
                writer.Write((short)2); writer.Write((short)16); writer.Write("data".ToCharArray()); writer.Write(samples.Length * 2);
                foreach (var sample in samples) writer.Write(sample);
            }
            return path;
        }

        [Fact]
        public void Audio2TxtAsync_FileGivesSpeechSegmentsThenISREnd()
        {
            var wav = MakeWav();
            var results = new List<string>();
            var ended = new ManualResetEventSlim();
            var isr = new iFlyISR(Config, Argument);
            isr.DataArrived += (s, e) => results.Add(e.result);
            isr.ISREnd += (s, e) => ended.Set();
            isr.Audio2TxtAsync(wav);
            Assert.True(ended.Wait(20000));
            Assert.Equal(new[] { "speech 0.20-0.60s; ", "speech 0.90-1.10s; " }, results);
            File.Delete(wav);
        }

        [Fact]
        public void Microphone_StopRecodingGivesSpeechSegmentsAndISREnd()
        {
            var wav = MakeWav();
            Environment.SetEnvironmentVariable("MICROPHONE_WAV", wav);
            var results = new List<string>();
            int ended = 0;
            var isr = new iFlyISR(Config, Argument);
            isr.DataArrived += (s, e) => results.Add(e.result);
            isr.ISREnd += (s, e) => ended++;
            isr.StartRecoding();
            isr.StopRecoding();
            Assert.Equal(Expected, string.Concat(results));
            Assert.Equal(1, ended);
            // 同一个对象再录一次：上次结束了会话，这次开始新的会话
            isr.StartRecoding();
            isr.StopRecoding();
            Assert.Equal(Expected + Expected, string.Concat(results));
            File.Delete(wav);
        }

        [Fact]
        public void Audio2Txt_WithoutSubscribersWritesOutFile_TwiceOnOneInstance()
        {
            var wav = MakeWav();
            var txt = Path.ChangeExtension(wav, ".txt");
            var isr = new iFlyISR(Config, Argument);
            for (int i = 0; i < 2; i++)
            {
                isr.Audio2Txt(wav, txt);
                Assert.Equal(Expected, File.ReadAllText(txt));
                File.Delete(txt);
            }
            File.Delete(wav);
        }

        [Fact]
        public void Audio2Txt_MissingFileEndsWithoutResult()
        {
            var txt = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            int arrived = 0, ended = 0;
            var isr = new iFlyISR(Config, Argument);
            isr.DataArrived += (s, e) => arrived++;
            isr.ISREnd += (s, e) => ended++;
            isr.Audio2Txt(txt + ".wav", txt);
            Assert.Equal(0, arrived);
            Assert.Equal(1, ended);
            Assert.False(File.Exists(txt));
            // 比 wav 文件头还短的文件（如空文件）也读完就结束
            File.WriteAllBytes(txt + ".wav", new byte[0]);
            isr.Audio2TxtAsync(txt + ".wav");
            Assert.True(SpinWait.SpinUntil(() => ended == 2, 10000));
            File.Delete(txt + ".wav");
        }

        [Fact]
        public void Constructor_EngineErrorCodeSurfacesAsName()
        {
            var ex = Assert.Throws<Exception>(() => new iFlyISR(Config, "rst=plain,sub=iat,auf=audio/L16;rate=44100"));
            Assert.Contains("MSP_ERROR_INVALID_PARA_VALUE", ex.Message);
        }
    }
}
