/*
 * Weather conditions named in Chinese and numbered 0 through 32 in declaration order. There is no
 * description attribute, so ToString returns the Chinese member name itself, for example 晴 for 0.
 */
namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 天气类型
    /// </summary>
    public enum WeatherType
    {
        晴=0,
        多云=1,
        阴=2,
        阴转多云=3,
        阵雨=4,
        雷阵雨=5,
        雷阵雨伴有冰雹=6,
        雨夹雪=7,
        小雨=8,
        中雨=9,
        大雨=10,
        暴雨=11,
        大暴雨=12,
        特大暴雨=13,
        阵雪=14,
        小雪=15,
        中雪=16,
        大雪=17,
        暴雪=18,
        雾=19,
        冻雨=20,
        沙尘暴=21,
        小到中雨=22,
        中到大雨=23,
        大到暴雨=24,
        暴雨到大暴雨=25,
        大暴雨到特大暴雨=26,
        小到中雪=27,
        中到大雪=28,
        大到暴雪=29,
        浮尘=30,
        扬沙=31,
        强沙尘暴=32,
    }
}
