/*
 * Holds the number of usable waybills from a JSON reply. Of the sample fields shown below, only
 * "available" is mapped. Under Newtonsoft's default settings, "used.timing.reached" and the
 * "waybillnos" list are dropped when the JSON is deserialized into this type.
 */
using Newtonsoft.Json;

namespace MINOVIO.PrintMan.Model.ElecBillCountJsonEntityJsonTypes
{
    /*
     {
        "available": "5038",//可使用面单数
        "used.timing.reached": "0",//实时小于图预警值数目
        "waybillnos": [
        {
            "waybillno": "723019882260"
        },
        {
            "waybillno": "723019882261"
        },
        {
            "waybillno": "723019882262"
        },
        {
            "waybillno": "723019882263"
        },
        {
            "waybillno": "723019882264"
        },
        {
            "waybillno": "723019882265"
        },
        {
            "waybillno": "723019882266"
        },
        {
            "waybillno": "723019882267"
        },
        {
            "waybillno": "723019882268"
        },
        {
            "waybillno": "723019882269"
        },
        {
            "waybillno": "723019882270"
        },
        {
            "waybillno": "723019882271"
        },
        {
            "waybillno": "723019882272"
        },
        {
            "waybillno": "723019882273"
        },
        {
            "waybillno": "723019882274"
        },
        {
            "waybillno": "723019882275"
        },
        {
            "waybillno": "723019882276"
        },
        {
            "waybillno": "723019882277"
        },
        {
            "waybillno": "723019882278"
        },
        {
            "waybillno": "723019882279"
        }
    ]
    }*/
    public class Counter
    {
        /// <summary>
        /// Kept as a string because the sample sends the number quoted, as "5038". Callers must
        /// parse it to get a count, and it stays null when the key is absent.
        /// </summary>
        public string available { get; set; }
    }
}
