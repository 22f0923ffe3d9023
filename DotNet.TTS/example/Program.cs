using System;

namespace DotNet.TTS.Example
{
    /// <summary>
    /// 示例：mono DotNet.TTS.Example.exe 文件.wav [结果.txt]，或 mono DotNet.TTS.Example.exe -mic（回车停止录音）
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 识别一个音频文件或麦克风，打印 DataArrived 与 ISREnd
        /// </summary>
        public static void Main(string[] args)
        {
            var isr = new iFlyISR("ssm=1,sub=iat,appid=YOUR_APPID", "rst=plain,sub=iat,ssm=1,auf=audio/L16;rate=16000");
            isr.DataArrived += (s, e) => Console.WriteLine("DataArrived: " + e.result);
            isr.ISREnd += (s, e) => Console.WriteLine("ISREnd");
            if (args.Length > 0 && args[0] == "-mic")
            {
                isr.StartRecoding();
                Console.ReadLine();
                isr.StopRecoding();
            }
            else
            {
                isr.Audio2Txt(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : null);
            }
        }
    }
}
