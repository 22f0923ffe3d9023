/*
 * Connects the scanning pages' JavaScript to local business objects. The constructor loads two
 * sound files, then attaches a handler to each function name that page script calls. Most handlers
 * read positional values from e.Arguments and reply through e.SetReturnValue with a boolean, a
 * JSON string, a three-slot array, or a comma-joined reply that starts with "usercode". The Verify
 * handlers check their inputs in a fixed order and return the first failing message as text; if
 * all checks pass, they build an entity, save it through a scan business object and append the
 * table's row count. Most Verify handlers send exceptions to HandleException, which may reset the
 * system clock or close the owning form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Chromium.Remote;
using Chromium.Remote.Event;
using DotNet.Utilities;
using NetDimension.NanUI.ChromiumCore;
using DotNet.Business;
using DotNet.Model;
using System.Windows.Forms;
using System.IO;
using System.Net.Mail;
using Scan.Business;

namespace PriraDor
{
    /// <summary>
    /// 扫描主页面操作对象
    /// </summary>
    class JsScanMainObject : JSObject
    {
        /// <summary>
        /// Owning form. HandleException closes it after a malformed-database report. SendEmail
        /// reads its UserInfo, Text and ProductVersion for the report body and subject.
        /// </summary>
        private FrmMainScan parentForm;
         //init sound
        void LoadSuccess() 
        {
            // The relative path is appended with no separator of its own, so it relies on
            // AppDomain.BaseDirectory ending with one. The resulting location is fixed under
            // PriraDor\www\Resources next to the executable.
            player_success.SoundLocation = AppDomain.CurrentDomain.BaseDirectory + @"PriraDor\www\Resources\sound_success.wav";
            // SoundPlayer.Load reads the wave file synchronously, so the first ShowWav call does
            // not wait on the disk. Because this runs from the constructor, an exception from Load
            // propagates out of object construction.
            player_success.Load();
        }

        /// <summary>
        /// Same steps as LoadSuccess, for the warning sound. ShowWav plays this player when the
        /// page passes false.
        /// </summary>
        void LoadWarning()
        {
            player_warning.SoundLocation = AppDomain.CurrentDomain.BaseDirectory + @"PriraDor\www\Resources\sound_warning.wav";
            player_warning.Load();
        }
        /// <summary>
        /// Field initializers run before the constructor body, so both players already exist when
        /// LoadSuccess and LoadWarning set their SoundLocation. Each player is reused for every
        /// call, which lets ShowWav stop a sound that is still playing before restarting it.
        /// </summary>
        System.Media.SoundPlayer player_success = new System.Media.SoundPlayer();
        System.Media.SoundPlayer player_warning = new System.Media.SoundPlayer();

        /// <summary>
        /// Sounds are loaded first, then each handler is attached to a named function on this
        /// JavaScript object. Page script calls these by the quoted names, so changing a string
        /// here breaks the matching page call. The name "showWav" maps to ShowWav, and
        /// "showDevTools" maps to the image file picker of the same name.
        /// </summary>
        internal JsScanMainObject(FrmMainScan parentForm)
        {
            LoadSuccess();
            LoadWarning();

            this.parentForm = parentForm;
            // Both settings handlers overwrite text files under PriraDor\www in the base
            // directory. SaveSetting writes the scale settings and SaveTime writes the auto-upload
            // time.
            this.AddFunction("SaveSetting").Execute += SaveSetting;
            this.AddFunction("SaveTime").Execute += SaveTime;

            // Shared lookups used by every page: the operator and organisation names, and the JSON
            // option lists that fill select boxes.
            this.AddFunction("GetUserName").Execute += GetUserName;                                    
            this.AddFunction("GetSelectValue").Execute += GetSelectValue; 


            // Batch upload, single re-upload and history deletion all take the same numeric page
            // code as their first argument. The codes run 1 to 13 in the same order in all three
            // handlers, so a new page type must be added to all three switches with the same
            // number.
            this.AddFunction("UploadData").Execute += UploadData;
            this.AddFunction("UploadAgain").Execute += UploadAgain;
            this.AddFunction("DeleteHisData").Execute += DeleteHisData;

            // Each scan page registers a Verify function that checks and saves one scan, a Delete
            // function that removes rows by id, and a GetGridData function that loads its table.
            // The arrival, air-weigh and recipient pages also register a Select function, and the
            // recipient page has no grid function.
            this.AddFunction("VerifyProcess").Execute += VerifyProcess;
            this.AddFunction("DeleteProcess").Execute += DeleteProcess;
            this.AddFunction("GetGridDataToPickUp").Execute += GetGridDataToPickUp;
                    
            this.AddFunction("VerifyPickUpSale").Execute += VerifyPickUpSale;
            this.AddFunction("DeletePickUpSale").Execute += DeletePickUpSale;
            this.AddFunction("GetGridDataToPickUpSale").Execute += GetGridDataToPickUpSale;

            this.AddFunction("VerifySend").Execute += VerifySend;                                        
            this.AddFunction("DeleteSend").Execute += DeleteSend;  
            this.AddFunction("GetGridDataToLoad").Execute += GetGridDataToLoad;

            this.AddFunction("VerifyBagSend").Execute += VerifyBagSend;
            this.AddFunction("DeleteBagSend").Execute += DeleteBagSend;
            this.AddFunction("GetGridDataToBagSend").Execute += GetGridDataToBagSend;

            this.AddFunction("VerifyAirBagSend").Execute += VerifyAirBagSend;
            this.AddFunction("DeleteAirBagSend").Execute += DeleteAirBagSend;
            this.AddFunction("GetGridDataToAirBagSend").Execute += GetGridDataToAirBagSend;

            this.AddFunction("VerifyLoadSend").Execute += VerifyLoadSend;
            this.AddFunction("DeleteLoadSend").Execute += DeleteLoadSend;
            this.AddFunction("GetGridDataToLoadSend").Execute += GetGridDataToLoadSend;

            this.AddFunction("VerifyArrival").Execute += VerifyArrival;
            this.AddFunction("DeleteArrival").Execute += DeleteArrival;                                  
            this.AddFunction("SelectArrival").Execute += SelectArrival;                                  
            this.AddFunction("GetGridDataToArrival").Execute += GetGridDataToArrival;                    

            this.AddFunction("VerifyAirWeigh").Execute += VerifyAirWeigh;                                
           this.AddFunction("DeleteAirWeigh").Execute += DeleteAirWeigh;                                
           this.AddFunction("SelectAirWeigh").Execute += SelectAirWeigh;                                
           this.AddFunction("GetGridDataToAirWeigh").Execute += GetGridDataToAirWeigh;                              

           this.AddFunction("VerifyDisPatch").Execute += VerifyDisPatch;                                
           this.AddFunction("DeleteDisPatch").Execute += DeleteDisPatch;                                
           this.AddFunction("GetGridDataToDisPatchs").Execute += GetGridDataToDisPatchs;                              

           this.AddFunction("VerifySign").Execute += VerifySign;                                        
           this.AddFunction("DeleteSign").Execute += DeleteSign;                                        
           this.AddFunction("GetGridDataToSign").Execute += GetGridDataToSign;                          


           this.AddFunction("VerifyDetain").Execute += VerifyDetain;                                    
           this.AddFunction("DeleteDetain").Execute += DeleteDetain;                                    
           this.AddFunction("GetGridDataToDetain").Execute += GetGridDataToDetain;                      
                                                                                                   
           this.AddFunction("VerifyReceipientSet").Execute += VerifyReceipientSet;                      
           this.AddFunction("DeleteReceipientSet").Execute += DeleteReceipientSet;                      
           this.AddFunction("SelectReceipientSet").Execute += SelectReceipientSet;                      

           this.AddFunction("VerifyProblem").Execute += VerifyProblem;                                  
           this.AddFunction("DeleteProblem").Execute += DeleteProblem;                                  
           this.AddFunction("GetGridDataToProblem").Execute += GetGridDataToProblem;                    


           //门店异常扫描
           this.AddFunction("VerifyStore").Execute += VerifyStore;
           this.AddFunction("DeleteStore").Execute += DeleteStore;
           this.AddFunction("GetGridDataToStore").Execute += GetGridDataToStore;

           //show devTool 
           this.AddFunction("showDevTools").Execute += showDevTools;

           this.AddFunction("showWav").Execute += ShowWav;

           // GetBalanceMoney makes a blocking HTTP request, so the page call does not return until
           // the response arrives or the request fails.
           this.AddFunction("GetBalanceMoney").Execute += GetBalanceMoney;
        }

        /// <summary>
        /// 获取操作员信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetUserName(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // One string holds the user name and the organisation name, joined by a comma. For
            // user "userA" at "siteB" the page receives "userA,siteB" and splits it on the comma.
            CfrV8Value cvValue = CfrV8Value.CreateString(ScanBase.GetUserName + ","+ ScanBase.GetOrgName);
            e.SetReturnValue(cvValue);
        }

        /// <summary>
        /// 删除最近获取到的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DeleteHisData(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            bool isSuccess;
            // Argument 1 is a comma-separated list of row ids. For example, "7,9" gives {"7","9"}.
            // An empty string gives one empty id, because String.Split keeps empty entries.
            string[] rowIds = e.Arguments[1].StringValue.Split(new char[] { ',' });

            // Argument 0 selects the history table, using the same codes as UploadAgain and
            // UploadData: 1 pick-up, 2 load, 3 unload, 4 air unload, 5 delivery, 6 signature, 7
            // stay, 8 issue, 9 pick-up sale, 10 load send, 11 bag load, 12 air bag load, 13 store.
            // Each case builds a fresh business object only for this call.
            switch (e.Arguments[0].IntValue)
            {
                case 1:
                    HisPickupBLL pickupBLL = new HisPickupBLL();
                    isSuccess = pickupBLL.DeleteHisData(rowIds);
                    break;

                case 2:
                    HisLoadBLL loadBLL = new HisLoadBLL();
                    isSuccess = loadBLL.DeleteHisData(rowIds);
                    break;

                case 3:
                    HisUnloadBLL unloadBLL = new HisUnloadBLL();
                    isSuccess = unloadBLL.DeleteHisData(rowIds);
                    break;

                case 4:
                    HisAviationUnloadBLL aviationloadBLL = new HisAviationUnloadBLL();
                    isSuccess = aviationloadBLL.DeleteHisData(rowIds);
                    break;

                case 5:
                    HisDeliveryBLL deliveryBLL = new HisDeliveryBLL();
                    isSuccess = deliveryBLL.DeleteHisData(rowIds);
                    break;

                case 6:
                    HisSignatureBLL signatureBLL = new HisSignatureBLL();
                    isSuccess = signatureBLL.DeleteHisData(rowIds);
                    break;

                case 7:
                    HisStayBLL stayBLL = new HisStayBLL();
                    isSuccess = stayBLL.DeleteHisData(rowIds);
                    break;

                case 8:
                    HisIssueBLL issueBLL = new HisIssueBLL();
                    isSuccess = issueBLL.DeleteHisData(rowIds);
                    break;

                case 9:
                    HispickUpSaleBLL pickUpSaleBLL = new HispickUpSaleBLL();
                    isSuccess = pickUpSaleBLL.DeleteHisData(rowIds);
                    break;
                case 10:
                    HisLoadSendBLL loadsendBLL = new HisLoadSendBLL();
                    isSuccess = loadsendBLL.DeleteHisData(rowIds);
                    break;
                case 11:
                    HisBagLoadBLL bagsendBLL = new HisBagLoadBLL();
                    isSuccess = bagsendBLL.DeleteHisData(rowIds);
                    break;
                case 12:
                    HisAirBagLoadBLL airbagsendBLL = new HisAirBagLoadBLL();
                    isSuccess = airbagsendBLL.DeleteHisData(rowIds);
                    break;
                case 13:
                    HisStoreBLL storeBLL = new HisStoreBLL();
                    isSuccess = storeBLL.DeleteHisData(rowIds);
                    break;
                // Any other code, such as 0 or 14, deletes nothing and reports false.
                default:
                    isSuccess = false;
                    break;
            }

            // The page receives a plain boolean, which is true only when the chosen DeleteHisData
            // call reported success.
            CfrV8Value cvScan = CfrV8Value.CreateBool(isSuccess);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// 重新上传数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UploadAgain(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Starts as false, and that is what the page gets for a code outside 1 to 13, because
            // no case replaces it.
            CfrV8Value cvValue = CfrV8Value.CreateBool(false);
            bool result;
            // One Upload instance serves the whole call. Argument 1 is passed as a single string
            // and is not split, so its format is whatever Upload.UploadAgain expects.
            Upload upload = new Upload();
            // The codes follow DeleteHisData. For example, 10 re-uploads through
            // UploadTypeEnum.LoadSend and 13 through UploadTypeEnum.Store, and each case turns the
            // boolean from UploadAgain into the reply through SetResult.
            switch (e.Arguments[0].IntValue)
            {                
                case 1: //手持揽件退库               
                    result = upload.UploadAgain(UploadTypeEnum.PickUp, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);
                    break;

                  case 2: //装车               
                    result = upload.UploadAgain(UploadTypeEnum.Load, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);
                    break;

                case 3: //到件入库             
                    result = upload.UploadAgain(UploadTypeEnum.Unload, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);                                
                    break;

                case 4: //航空到件入库             
                    result = upload.UploadAgain(UploadTypeEnum.AviationUnload, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);                                
                    break;

                case 5: //派件出仓,妥投入库              
                    result = upload.UploadAgain(UploadTypeEnum.Delivery, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);                   
                    break;

                case 6: //签收             
                    result = upload.UploadAgain(UploadTypeEnum.Signature, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);                    
                    break;                               

                case 7: //留仓退件扫描             
                    result = upload.UploadAgain(UploadTypeEnum.Stay, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);      
                    break;

                case 8: //问题件扫描             
                    result = upload.UploadAgain(UploadTypeEnum.Issue, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);                    
                    break;

                case 9: //豆豆侠揽件             
                    result = upload.UploadAgain(UploadTypeEnum.PickUpSale, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);                    
                    break;

                case 10: //干线发出            
                    result = upload.UploadAgain(UploadTypeEnum.LoadSend, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);                    
                    break;

                case 11: //配载发出      
                    result = upload.UploadAgain(UploadTypeEnum.BagSend, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);
                    break;

                case 12: //航空配载发出               
                    result = upload.UploadAgain(UploadTypeEnum.AirBagSend, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);    
                    break;

                case 13: //门店异常扫描               
                    result = upload.UploadAgain(UploadTypeEnum.Store, e.Arguments[1].StringValue);
                    cvValue = SetResult(cvValue, result);
                    break;
            }

            e.SetReturnValue(cvValue);
        }

        /// <summary>
        /// 删除门店异常数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DeleteStore(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Argument 0 holds comma-separated ids and is split with String.Split here, where most
            // other Delete handlers use StringUtil.Split. The reply is false on failure and true
            // on success.
            StoreBLL storeBLL = new StoreBLL();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = e.Arguments[0].StringValue.Split(',');
            if (!storeBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// 门店异常校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void VerifyStore(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Arguments: 0 employee code, 1 store code, 2 customer phone, 3 waybill, sub-waybill
            // or bag number. The checks run in that order and the first failure's message is
            // returned as text. This handler has no try/catch, so its exceptions are not routed
            // through HandleException, and with no arguments nothing is returned.
            if (e.Arguments.Length > 0)
            {
                StoreBLL storeBll = new StoreBLL();
                CfrV8Value cvScan = CfrV8Value.CreateUndefined();

                string strTotal = string.Empty;
                if (string.IsNullOrEmpty(e.Arguments[0].StringValue))
                {
                    cvScan = CfrV8Value.CreateString("派件员不能为空!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                if (string.IsNullOrEmpty(e.Arguments[1].StringValue))
                {
                    cvScan = CfrV8Value.CreateString("门店地址不能为空!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                if (string.IsNullOrEmpty(e.Arguments[2].StringValue))
                {
                    cvScan = CfrV8Value.CreateString("客户手机不能为空!");
                    e.SetReturnValue(cvScan);
                    return;
                }


                // Both the empty-number check and the barcode rule below return the same message,
                // so the page cannot tell an empty scan from an unrecognised one.
                if (string.IsNullOrEmpty(e.Arguments[3].StringValue))
                {
                    cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                // checkHandCode receives the trimmed scan, and its result is stored as expType. An
                // empty result is treated as an invalid number.
                string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[3].StringValue.Trim());
                if (string.IsNullOrEmpty(expType))
                {
                    cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                string errorMsg = string.Empty;
                string inserttime = string.Empty;
                string strContent = string.Empty;
                string scantype = string.Empty;
                bool isUploaded;
                int count = 0;

                // The waybill is stored exactly as entered, untrimmed and not shortened, even
                // though the barcode rule checked the trimmed value. The employee, store and phone
                // values are also stored untrimmed.
                StoreEntity entity = new StoreEntity
                {
                    empCode = e.Arguments[0].StringValue,
                    storeCode = e.Arguments[1].StringValue,
                    phone = e.Arguments[2].StringValue,
                    waybillNo = e.Arguments[3].StringValue,

                    expType = expType
                };

                // Only a successful save sets a return value. The errorMsg and strContent filled
                // by SaveData are not sent to the page.
                if (storeBll.SaveData(entity, out errorMsg, out strContent, out inserttime, out scantype, out isUploaded))
                {
                    // Reply layout:
                    // "usercode<name>,orgcode<org>,inserttime<time>,<uploaded>,<scantype>,count<n>,tablecount<n>".
                    // count stays 0 here, and tablecount comes from the store table.
                    strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                ",inserttime" + inserttime + "," + isUploaded.ToString() + "," + scantype + ",count" + count + ",tablecount" + storeBll.GetTableCount();
                    cvScan = CfrV8Value.CreateString(strTotal);
                    e.SetReturnValue(cvScan);
                }                 
            }
        }

        /// <summary>
        /// 获取余额信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetBalanceMoney(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Starts as an empty string. That is returned when the program is offline, when the
            // argument count is not exactly one, when the site code is empty, when the response
            // body is empty or has Status false, and when any step throws.
            CfrV8Value cvScan = CfrV8Value.CreateString("");
            try
            {
                if (BaseSystemInfo.OnInternet && e.Arguments.Length == 1)
                {
                    #region 取余额

                    if (!string.IsNullOrEmpty(e.Arguments[0].StringValue))
                    {
                        //接口地址
                        string url = string.Format(ScanBase.SiteBalanceApiUrl + "?siteCode={0}&centerCode={1}"
                                             , e.Arguments[0].StringValue, ScanBase.GetOpOrgCode);
                        // The URL is ScanBase.SiteBalanceApiUrl plus siteCode from argument 0 and
                        // centerCode from ScanBase.GetOpOrgCode. For site code "S01" the query
                        // part is "?siteCode=S01&centerCode=" followed by the operator's
                        // organisation code. DownloadData then blocks until the whole body has
                        // arrived.
                        System.Net.WebClient client = new System.Net.WebClient();
                        byte[] reqHTML = client.DownloadData(url);
                        // The bytes are decoded as UTF-8 whatever charset the server declares.
                        string strHtml = System.Text.Encoding.UTF8.GetString(reqHTML);

                        if (!string.IsNullOrEmpty(strHtml))
                        {
                            // The body is parsed as JsonResult<string>. Only the ResultValue of a
                            // response with Status true reaches the page, and a Status false
                            // response leaves the empty string.
                            var result = JsonUtilities.FastFromJson<JsonResult<string>>(strHtml);
                            if (result.Status)
                                cvScan = CfrV8Value.CreateString(result.ResultValue);
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Network and parse errors are logged and swallowed, so the page sees the empty
                // string rather than an exception.
                NLogHelper.Error(ex);
            }
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// wav文件播放控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowWav(object sender, CfrV8HandlerExecuteEventArgs e) 
        {                     
            // Argument 0 true plays the success sound and false plays the warning sound. With no
            // arguments the success sound plays, so a bare call means success. Nothing is returned
            // to the page in any case.
            if(e.Arguments.Length>0)
            {
                if (e.Arguments[0].BoolValue)
                {                    
                    // Stop then Play restarts the sound from the beginning if the same player is
                    // still playing. SoundPlayer.Play returns at once and plays on another thread,
                    // so the handler does not wait for the sound to finish.
                    player_success.Stop();
                    player_success.Play();
                }
                else if (!e.Arguments[0].BoolValue)
                {                  
                    // The else-if test is the exact negation of the first test, so every argument
                    // whose BoolValue is not true lands here.
                    player_warning.Stop();
                    player_warning.Play();
                }
            }
            else 
            {                
                player_success.Stop();
                player_success.Play();
            }
        }

        /// <summary>
        /// 手动批量上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UploadData(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // A three-slot array filled by SetArrayValue: slot 0 holds IsSuccess, slot 1
            // SuccessCount and slot 2 ResultMsg. For a code outside 1 to 13 the array is returned
            // with none of its slots set.
            CfrV8Value cv8Scan = CfrV8Value.CreateArray(3);

            UploadResult result;
            // Each case uploads the pending rows of one page type through Upload.UploadData, with
            // false as the second argument for every type. The codes match DeleteHisData and
            // UploadAgain.
            Upload upload = new Upload();
            switch (e.Arguments[0].IntValue)
            {
                case 1: //手持揽件退库             
                    result = upload.UploadData(UploadTypeEnum.PickUp, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);             
                    break;

                  case 2: //装车                  
                    result = upload.UploadData(UploadTypeEnum.Load, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);               
                    break;

                case 3: //到件入库                    
                    result = upload.UploadData(UploadTypeEnum.Unload, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 4: //航空到件入库                    
                    result = upload.UploadData(UploadTypeEnum.AviationUnload, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 5: //派件出仓,妥投入库                    
                    result = upload.UploadData(UploadTypeEnum.Delivery, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 6: //签收 
                    result = upload.UploadData(UploadTypeEnum.Signature, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 7: //留仓退件扫描                    
                    result = upload.UploadData(UploadTypeEnum.Stay, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 8: //问题件扫描                    
                    result = upload.UploadData(UploadTypeEnum.Issue, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 9: //豆豆侠揽件                    
                    result = upload.UploadData(UploadTypeEnum.PickUpSale, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 10: //干线发出                   
                    result = upload.UploadData(UploadTypeEnum.LoadSend, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 11: //配载发出             
                    result = upload.UploadData(UploadTypeEnum.BagSend, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 12: //航空配载发出                   
                    result = upload.UploadData(UploadTypeEnum.AirBagSend, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);                    
                    break;

                case 13: //门店异常扫描
                    result = upload.UploadData(UploadTypeEnum.Store, false);
                    cv8Scan = SetArrayValue(cv8Scan, result);
                    break;
            }

            e.SetReturnValue(cv8Scan);
        }

        /// <summary>
        /// 设置数组型返回值
        /// </summary>
        /// <param name="cv8Scan"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private static CfrV8Value SetArrayValue(CfrV8Value cv8Scan, UploadResult result)
        {
            // Mutates the array passed in and returns the same object, so the assignment in
            // UploadData keeps the same reference. The array needs at least three slots, and
            // result must not be null because its three properties are read.
            cv8Scan.SetValue(0, result.IsSuccess);
            cv8Scan.SetValue(1, result.SuccessCount);
            cv8Scan.SetValue(2, result.ResultMsg);
            return cv8Scan;
        }

        /// <summary>
        /// 设置bool型返回值
        /// </summary>
        /// <param name="cv8Scan"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private static CfrV8Value SetResult(CfrV8Value cv8Scan, bool result)
        {
            // The incoming value is not read. A new boolean is created from result and replaces
            // the caller's variable through the return value.
            cv8Scan = CfrV8Value.CreateBool(result);
            return cv8Scan;
        }

        /// <summary>
        /// 问题件扫描获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToProblem(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Each grid handler forwards its arguments unchanged to SetPageGridData, and only the
            // ScanPageType differs. This one serves the problem scan page.
            SetPageGridData(e, ScanPageType.Problem);
        }

        /// <summary>
        /// 留仓退件扫描获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToDetain(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Stay-and-return page; the argument rules are the same as for the other grid
            // handlers.
            SetPageGridData(e, ScanPageType.Detain);
        }

        /// <summary>
        /// 妥投入库扫描获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToSign(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            SetPageGridData(e, ScanPageType.Sign);
        }

        /// <summary>
        /// 派件出仓扫描获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToDisPatchs(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // The exposed name ends in DisPatchs, while the page type is Dispatch.
            SetPageGridData(e, ScanPageType.Dispatch);
        }

        /// <summary>
        /// 航空称重扫描获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToAirWeigh(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Maps to ScanPageType.AirWeight, which is spelled differently from the AirWeigh
            // handler names.
            SetPageGridData(e, ScanPageType.AirWeight);
        }

        /// <summary>
        /// 到件入库扫描获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToArrival(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            SetPageGridData(e, ScanPageType.Arrival);
        }

        /// <summary>
        /// 干线发出扫描获取页面数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToLoadSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            SetPageGridData(e, ScanPageType.LoadSend);
        }

        /// <summary>
        /// 航空配载发出扫描获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToAirBagSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            SetPageGridData(e, ScanPageType.AirBagSend);
        }

        /// <summary>
        /// 普运配载发出扫描获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToBagSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            SetPageGridData(e, ScanPageType.BagSend);
        }

        /// <summary>
        /// 装车扫描获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToLoad(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            SetPageGridData(e, ScanPageType.Load);
        }
     
        /// <summary>
        /// 豆豆侠揽件获取表格数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToPickUpSale(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            SetPageGridData(e, ScanPageType.PickUpSale);
        }

        /// <summary>
        /// 手持PDA揽件入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetGridDataToPickUp(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            SetPageGridData(e, ScanPageType.PickUp);
        }

        /// <summary>
        /// Store exception page; it follows the same argument rules as the other grid handlers.
        /// </summary>
        void GetGridDataToStore(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            SetPageGridData(e, ScanPageType.Store);
        }

        /// <summary>
        /// 获取分页表格数据
        /// </summary>
        /// <param name="e"></param>
        /// <param name="pageType"></param>
        private static void SetPageGridData(CfrV8HandlerExecuteEventArgs e, ScanPageType pageType)
        {
            // Starts as undefined, but both branches replace it, so the page always receives a
            // string.
            CfrV8Value cv8Scan = CfrV8Value.CreateUndefined();
            ScanBase scanBase = new ScanBase();
            string strTotal;
            string pageCount = "0";
            // With any arguments this is a filtered query. It passes true, then arguments 1, 2 and
            // 0 in that order, then the page index. Indexes 1 and 2 are read whenever any argument
            // is present, so the page is expected to send at least three values.
            if (e.Arguments.Length > 0)
            {
                // The page index is 1 unless a fourth argument is a positive integer. A value of 0
                // or -2 falls back to 1, and 4 requests page 4.
                int pageIndex = 1;
                if (e.Arguments.Length > 3)
                {
                    if (e.Arguments[3].IntValue > 0)
                    {
                        pageIndex = e.Arguments[3].IntValue;
                    }
                }
                // The constant 5000 is passed as the last argument in both branches.
                scanBase.GetPageGridData(pageType, out strTotal, out pageCount, true, e.Arguments[1].StringValue, e.Arguments[2].StringValue, e.Arguments[0].StringValue, pageIndex, 5000);
                cv8Scan = CfrV8Value.CreateString(strTotal);
            }
            else
            {
                // With no arguments the query runs unfiltered on page 1, with false and three null
                // filters.
                scanBase.GetPageGridData(pageType, out strTotal, out pageCount, false, null, null, null, 1, 5000);
                // Only this branch puts the page count in front of the data. A pageCount of "3"
                // with data "[...]" becomes "3pageCount[...]", so the page splits on the literal
                // text pageCount. The filtered branch returns strTotal alone and drops pageCount.
                cv8Scan = CfrV8Value.CreateString(pageCount + "pageCount" + strTotal);
            }
            e.SetReturnValue(cv8Scan);
        }

        /// <summary>
        /// Arguments: 0 goods type, 1 next-station code, 2 scanned waybill or station code, 3 seal
        /// number. The station-code shortcut is checked first, then the next station, the waybill,
        /// the seal and the barcode rule. The first failure is returned as a message, and with no
        /// arguments nothing is returned.
        /// </summary>
        void VerifyLoadSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {

                #region 干线发出扫描处理

                if (e.Arguments.Length > 0)
                {
                    ScanLoadSend scanBLL = new ScanLoadSend();
                    CfrV8Value cv8Scan;


                    // A 6-character value in the waybill slot is a next-station code, as in
                    // VerifyBagSend: it is checked and answered with "一00" plus the code, nothing saved.
                    if (!string.IsNullOrEmpty(e.Arguments[2].StringValue))
                    {
                        // The length test uses the untrimmed text, while the reply trims it. So "
                        // 12345" with a leading space is six characters and takes the shortcut,
                        // but "123456 " is seven and is treated as a waybill.
                        if (e.Arguments[2].StringValue.Length == 6)
                        {
                            if (string.IsNullOrEmpty(scanBLL.GetNextOrgName(e.Arguments[2].StringValue)))
                            {
                                cv8Scan = CfrV8Value.CreateString("下一站输入有误!");
                                e.SetReturnValue(cv8Scan);
                                return;
                            }
                            e.SetReturnValue(CfrV8Value.CreateString("一00" + e.Arguments[2].StringValue.Trim() + ","));
                            return;
                        }
                    }

                    // A next station must be chosen and must resolve to a name through
                    // GetNextOrgName before the waybill is looked at.
                    if (string.IsNullOrEmpty(e.Arguments[1].StringValue))
                    {
                        cv8Scan = CfrV8Value.CreateString("下一站输入有误!");
                        e.SetReturnValue(cv8Scan);
                        return;
                    }

                    if (string.IsNullOrEmpty(scanBLL.GetNextOrgName(e.Arguments[1].StringValue)))
                    {
                        cv8Scan = CfrV8Value.CreateString("下一站输入有误!");
                        e.SetReturnValue(cv8Scan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[2].StringValue))
                    {
                        cv8Scan = CfrV8Value.CreateString("无效的运单编号或子单编号!");
                        e.SetReturnValue(cv8Scan);
                        return;
                    }

                    // The seal number is required on this page and is stored as backGateSealNo
                    // without trimming.
                    if (string.IsNullOrEmpty(e.Arguments[3].StringValue))
                    {
                        cv8Scan = CfrV8Value.CreateString("请输入铅封号!");
                        e.SetReturnValue(cv8Scan);
                        return;
                    }

                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[2].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cv8Scan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cv8Scan);
                        return;
                    }
                    // Scans longer than 13 characters keep only their first 13: "ABC1234567890XYZ"
                    // (16 characters) becomes "ABC1234567890". The barcode rule above saw the full
                    // trimmed value, not the shortened one.
                    string waybillNo = e.Arguments[2].StringValue.Trim().Length > 13 ? e.Arguments[2].StringValue.Trim().Substring(0, 13) : e.Arguments[2].StringValue.Trim();

                    string errorMsg = string.Empty;
                    string curTime = string.Empty;
                    string strTotal = string.Empty;
                    string strContent = string.Empty;
                    string scantype = string.Empty;
                    bool isUploaded;

                    LoadSendEntity entity = new LoadSendEntity
                    {
                        goodsType = e.Arguments[0].StringValue,  //货物类型 ，1为普运，2为快运，3为代发
                        nextOrgCode = e.Arguments[1].StringValue,  //下一站
                        waybillNo = waybillNo,
                        expType = expType,
                        backGateSealNo = e.Arguments[3].StringValue
                    };

                    // SaveData reports through out parameters. When it returns false nothing is
                    // sent back, and errorMsg is not shown to the page.
                    if (scanBLL.SaveData(entity, out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                    {
                        // LoadSendBLL supplies the row count appended as tablecount, read after
                        // the save.
                        LoadSendBLL bll = new LoadSendBLL();

                        // The upload flag comes from bool.ToString, so it appears as True or False
                        // with a capital letter. A full reply looks like
                        // usercode<user>,orgcode<org>,inserttime<time>,True,<scantype>,tablecount12.
                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + bll.GetTableCount();
                        cv8Scan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cv8Scan);
                    }
                }

                #endregion

            }
            catch (Exception ex)
            {
                // The error is logged and matched by message text in HandleException. No reply is
                // set on this path.
                HandleException(ex);
            }
        }

        /// <summary>
        /// On failure the reply is left undefined instead of false, unlike most Delete handlers;
        /// success returns true. The ids come from String.Split on commas.
        /// </summary>
        void DeleteLoadSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanLoadSend scanBLL = new ScanLoadSend();
            CfrV8Value cvScan = CfrV8Value.CreateUndefined();
            string[] rowIds = e.Arguments[0].StringValue.Split(',');
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Same as DeleteLoadSend, for the bag dispatch table through ScanBagSend: undefined on
        /// failure, true on success.
        /// </summary>
        void DeleteBagSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanBagSend scanBLL = new ScanBagSend();
            CfrV8Value cvScan = CfrV8Value.CreateUndefined();
            string[] rowIds = e.Arguments[0].StringValue.Split(',');
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Arguments: 0 goods type, 1 next station, 2 waybill or station code, 3 bag number, 4
        /// effective type. The order is: station-code shortcut, next station, waybill present, bag
        /// number present with its tag check, barcode rule, then save.
        /// </summary>
        void VerifyBagSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                #region 配载发出扫描处理

                if (e.Arguments.Length > 0)
                {
                    ScanBagSend scanBLL = new ScanBagSend();
                    CfrV8Value cvScan;
                    string strTotal = string.Empty;

                    // A six-character scan is looked up as a station. A known code "123456"
                    // returns "一00123456," and nothing is saved; an unknown one returns the
                    // next-station error.
                    if (!string.IsNullOrEmpty(e.Arguments[2].StringValue) && e.Arguments[2].StringValue.Length == 6)
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetNextOrgName(e.Arguments[2].StringValue)))
                        {
                            cvScan = CfrV8Value.CreateString("下一站输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        strTotal = "一00" + e.Arguments[2].StringValue.Trim() + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    // Outside the shortcut, a next station must be given and must resolve through
                    // GetNextOrgName.
                    if (string.IsNullOrEmpty(e.Arguments[1].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("下一站输入有误!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(scanBLL.GetNextOrgName(e.Arguments[1].StringValue)))
                    {
                        cvScan = CfrV8Value.CreateString("下一站输入有误!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[2].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    // The bag number is read from argument 3 without trimming, so a bag number of
                    // 12 characters or fewer is saved exactly as typed.
                    string containerNo = e.Arguments[3].StringValue;
                    if (string.IsNullOrEmpty(containerNo))
                    {
                        cvScan = CfrV8Value.CreateString("请输入袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    // A bag number longer than 12 characters is checked as an electronic bag tag of
                    // 13 or 23 characters; other lengths are refused. Shorter numbers skip the check
                    // and are saved as typed. The first 11 digits feed EPackHelper.GetSignCodeBySplit,
                    // and the first 13 digits must equal the code it returns. Only those 13 digits are
                    // kept and saved as containerNo, so anything after character 13 is dropped.
                    if (containerNo.Length > 12)
                    {
                        bool isVerify = false;

                        if (containerNo.Length == 13 || containerNo.Length == 23)
                        {
                            long signCode = EPackHelper.GetSignCodeBySplit(BaseBusinessLogic.ConvertToLong(containerNo.Substring(0, 11)));
                            containerNo = containerNo.Substring(0, 13);
                            if (BaseBusinessLogic.ConvertToLong(containerNo) == signCode)
                            {
                                isVerify = true;
                            }
                        }

                        if (!isVerify)
                        {
                            cvScan = CfrV8Value.CreateString("非法的电子包牌!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                    }

                    // The barcode rule runs after the bag check, so a bad bag tag is reported
                    // before a bad waybill.
                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[2].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string curTime = string.Empty;
                    string scantype = string.Empty;
                    bool isUploaded;

                    // Unlike VerifyLoadSend and VerifySend, the waybill is saved trimmed but not
                    // cut to 13 characters. containerNo may be the shortened 13-character tag from
                    // the check above.
                    LoadBagEntity entity = new LoadBagEntity
                    {
                        goodsType = e.Arguments[0].StringValue,  //货物类型 ，1为普运，2为快运，3为代发
                        nextOrgCode = e.Arguments[1].StringValue,  //下一站
                        waybillNo = e.Arguments[2].StringValue.Trim(),
                        expType = expType,
                        containerNo = containerNo,
                        effectiveType = e.Arguments[4].StringValue
                    };

                    if (scanBLL.SaveData(entity, out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                    {
                        // The row count for the reply comes from LoadBagBLL and is read after the
                        // save.
                        LoadBagBLL bll = new LoadBagBLL();

                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + bll.GetTableCount();
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

                #endregion

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// As with DeleteLoadSend, failure leaves the reply undefined and success returns true.
        /// </summary>
        void DeleteAirBagSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanAirBagSend scanBLL = new ScanAirBagSend();
            CfrV8Value cvScan = CfrV8Value.CreateUndefined();
            string[] rowIds = e.Arguments[0].StringValue.Split(',');
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Arguments: 0 goods type, 1 route code, 2 bag number, 3 waybill, 4 value turned into the
        /// next station by RouteBLL.GetNextOrgCode, 5 destination organisation, 6 effective type.
        /// This page has no station-code shortcut. The route must exist before the waybill and bag
        /// are checked.
        /// </summary>
        void VerifyAirBagSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                #region 航空配载发出扫描处理

                if (e.Arguments.Length > 0)
                {
                    ScanAirBagSend scanBLL = new ScanAirBagSend();
                    ScanSend scanSendBLL = new ScanSend();
                    RouteBLL routeBLL = new RouteBLL();
                    CfrV8Value cvScan;
                    string strTotal = string.Empty;

                // An empty route code is refused before ExistRouteCode is asked.
                if (string.IsNullOrEmpty(e.Arguments[1].StringValue))
                {
                    cvScan = CfrV8Value.CreateString("路由号不能为空!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                if (!routeBLL.ExistRouteCode(e.Arguments[1].StringValue))
                {
                    cvScan = CfrV8Value.CreateString("路由号输入有误!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                if (string.IsNullOrEmpty(e.Arguments[3].StringValue))
                {
                    cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                // On this page the bag number comes from argument 2, not argument 3 as on the bag
                // dispatch page.
                string containerNo = e.Arguments[2].StringValue;
                if (string.IsNullOrEmpty(containerNo))
                {
                    cvScan = CfrV8Value.CreateString("请输入袋号!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                // This is the same bag-tag rule as in VerifyBagSend. For example, a 15-character
                // number is refused at once, because only lengths 13 and 23 enter the sign-code
                // comparison.
                if (containerNo.Length > 12)
                {
                        bool isVerify = false;

                        if (containerNo.Length == 13 || containerNo.Length == 23)
                        {
                            // The first 11 digits produce the sign code, which must equal the
                            // number formed by the first 13 digits. For example, the 23-character
                            // "12345678901860000000000" is cut to "1234567890186" before the
                            // comparison and before saving.
                            long signCode = EPackHelper.GetSignCodeBySplit(BaseBusinessLogic.ConvertToLong(containerNo.Substring(0, 11)));
                            containerNo = containerNo.Substring(0, 13);
                            if (BaseBusinessLogic.ConvertToLong(containerNo) == signCode)
                            {
                                isVerify = true;
                            }
                        }

                        if (!isVerify)
                        {
                            cvScan = CfrV8Value.CreateString("非法的电子包牌!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                    }

                    // The barcode rule reads the trimmed waybill from argument 3.
                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[3].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                {
                    cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                string errorMsg = string.Empty;
                string strContent = string.Empty;
                string curTime = string.Empty;
                string scantype = string.Empty;
                bool isUploaded;

                // nextOrgCode is resolved from argument 4 while the entity is built and is not
                // checked for emptiness. desOrgCode and effectiveType are stored as given.
                LoadAirBagEntity entity = new LoadAirBagEntity
                {
                    goodsType = e.Arguments[0].StringValue,  //货物类型 ，1为普运，2为快运，3为代发
                    routeCode = e.Arguments[1].StringValue,  //路由编码
                    nextOrgCode = routeBLL.GetNextOrgCode(e.Arguments[4].StringValue),
                    waybillNo = e.Arguments[3].StringValue.Trim(),
                    expType = expType,
                    containerNo = containerNo,
                    desOrgCode = e.Arguments[5].StringValue,
                    effectiveType = e.Arguments[6].StringValue  //有效类型，0正常单 1子母单主单 2子母单子单
                };

                if (scanBLL.SaveData(entity, out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                {
                    // The row count for the reply comes from LoadAirBagBLL.
                    LoadAirBagBLL bll = new LoadAirBagBLL();

                    strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                            ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + bll.GetTableCount();
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

                #endregion

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// 选择要上传的图片文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void showDevTools(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Despite its exposed name, this opens a modal Windows file dialog for .jpg, .bmp and
            // .png images. The page call waits until the user closes the dialog. Multiselect lets
            // several files be picked at once.
            OpenFileDialog ofdFile = new OpenFileDialog();

            ofdFile.InitialDirectory = "C://";
            ofdFile.Filter = "图片文件(*.jpg,*.bmp,*.png)|*.jpg;*.bmp;*.png";
            ofdFile.Multiselect = true;
            ofdFile.FilterIndex = 1;
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so relative paths used elsewhere are not moved by the user's browsing.
            ofdFile.RestoreDirectory = true;

            // On Cancel no reply is set.
            if (ofdFile.ShowDialog() == DialogResult.OK)
            {
                string fileStr = string.Empty;
                // Five or more files return the limit message, which starts with the literal text
                // begin, and no paths are sent.
                if (ofdFile.FileNames.Length>4)
                {
                    CfrV8Value cv8Scan = CfrV8Value.CreateString("begin最多可以上传四张图片！");
                    e.SetReturnValue(cv8Scan);
                    return;
                }

                // Paths are joined with semicolons and the trailing semicolon is removed. Two
                // picks give "C:\a.jpg;C:\b.png".
                for (int i = 0; i < ofdFile.FileNames.Length; i++)
                {
                    fileStr += ofdFile.FileNames[i] + ";";
                }
                // This guard keeps Remove from running on an empty string.
                if (fileStr.Length > 0)
                {
                    fileStr = fileStr.Remove(fileStr.Length - 1);
                }
                CfrV8Value result = CfrV8Value.CreateString(fileStr);
                e.SetReturnValue(result);
            }

        }

        /// <summary>
        /// 动态绑定Select
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetSelectValue(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Argument 0 names the list. Each known key returns that list serialized with
            // JsonUtilities.FastToJson. An unknown key, or a call with no argument, returns
            // undefined.
            CfrV8Value cvScan = CfrV8Value.CreateUndefined();
            if (e.Arguments.Length <= 0)
            {
                e.SetReturnValue(cvScan);
                return;
            }

            // ReceiveScan serves the first four keys. The other keys create their own business
            // object or read GlobalCache.
            ReceiveScan bll = new ReceiveScan();
            switch (e.Arguments[0].StringValue)
            {
                case "GoodsType":
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(bll.BindGoodsType()));
                    break;
                case "EmpCode":
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(bll.BindEmployee()));
                    break;
                case "DesAreaCode":
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(bll.BindAdmRegions()));
                    break;
                case "EffectType":
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(bll.BindEffecType()));
                    break;
                case "NextOrgs":
                    ScanSend scanSend = new ScanSend();
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(scanSend.BindNextOrgs()));
                    break;
                case "Receipients":
                    ScanSign scanSign = new ScanSign();
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(scanSign.BindReceipients()));
                    break;
                case "ProblemType":
                    ScanProblem ScanProblem = new ScanProblem();
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(ScanProblem.BindProblemTypes()));
                    break;
                case "RouteCode":
                    RouteBLL routeBLL = new RouteBLL();
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(routeBLL.BindRouteCode()));
                    break;
                case "Organizations":
                    // Organizations is read from the in-memory GlobalCache rather than a fresh
                    // query.
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(GlobalCache.Instance.Organizations));
                    break;
                case "Store":
                    ScanStoreBLL scanStore = new ScanStoreBLL();
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(scanStore.BindStore()));
                    break;
                // The key must be sent exactly as Costomer, because C# string switches match
                // case-sensitively.
                case "Costomer":
                    BaseCostomBLL customerBLL = new BaseCostomBLL();
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(customerBLL.BindCostom()));
                    break;
            }
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Returns false on failure and true on success. The ids are split on commas with
        /// String.Split.
        /// </summary>
        void DeleteProblem(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanProblem scanBLL = new ScanProblem();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = e.Arguments[0].StringValue.Split(',');
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Arguments: 0 goods type, 1 problem type, 2 weight, 3 volume, 4 a string passed to
        /// SaveData, 5 waybill, 6 to 8 length, width and height, 9 a flag passed to SaveData. The
        /// checks are: problem type present, weight not negative, waybill present, barcode rule.
        /// </summary>
        void VerifyProblem(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                if (e.Arguments.Length > 0)
                {
                    ScanProblem scanBLL = new ScanProblem();
                    CfrV8Value cvScan = CfrV8Value.CreateUndefined();
                    string strTotal = string.Empty;

                    if (string.IsNullOrEmpty(e.Arguments[1].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("问题类型不能为空!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    // The weight is converted with ObjConvertToDecimal before the comparison.
                    // "-0.5" is refused, and "0" passes.
                    if (ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue) < 0)
                    {
                        cvScan = CfrV8Value.CreateString("重量不能小于0!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[5].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[5].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    // Waybills longer than 13 characters are cut to their first 13 after the
                    // barcode check, as in VerifySend and VerifyArrival.
                    string waybillNo = e.Arguments[5].StringValue.Trim().Length > 13 ? e.Arguments[5].StringValue.Trim().Substring(0, 13) : e.Arguments[5].StringValue.Trim();
                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string curTime = string.Empty;
                    string scantype = string.Empty;
                    string imageId = string.Empty;
                    bool isUploaded;
                    int count = 0;

                    IssueEntity entity = new IssueEntity
                    {
                        goodsType = e.Arguments[0].StringValue,
                        issueType = e.Arguments[1].StringValue,
                        weight = ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue),
                        volume = ConvertHelper.ObjConvertToDecimal(e.Arguments[3].StringValue),
                        waybillNo = waybillNo,
                        length = ConvertHelper.ObjConvertToDecimal(e.Arguments[6].StringValue),
                        width = ConvertHelper.ObjConvertToDecimal(e.Arguments[7].StringValue),
                        height = ConvertHelper.ObjConvertToDecimal(e.Arguments[8].StringValue),
                        expType = expType
                    };

                    // This SaveData also returns count and imageId, which appear in the reply
                    // after the labels count and imageID.
                    if (scanBLL.SaveData(entity, e.Arguments[9].BoolValue, e.Arguments[4].StringValue, out errorMsg, out strContent, out curTime, out scantype, out isUploaded, out count, out imageId))
                    {
                        // The row count for the reply comes from ProblemScanBLL.
                        ProblemScanBLL problemScanBLL = new ProblemScanBLL();
                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                    ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",count" + count + ",imageID" + imageId + ",tablecount" + problemScanBLL.GetTableCount();
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

            }
            catch (Exception ex)
            {HandleException(ex); }
        }

        /// <summary>
        /// Loads all recipient rows, adds an ORGNAME column set to the current organisation name on
        /// every row, and returns the table as JSON text. With no rows the column is not added and
        /// the reply is an empty string.
        /// </summary>
        void SelectReceipientSet(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanReceipientSet scanBLL = new ScanReceipientSet();
            CfrV8Value cvScan = CfrV8Value.CreateUndefined();
            string strTotal = string.Empty;
            CfrV8Value cv8Arr = CfrV8Value.CreateArray(8);
            // dt is read directly through Rows.Count, so GetData must return a table rather than
            // null.
            System.Data.DataTable dt = scanBLL.GetData();
            if (dt.Rows.Count > 0)
            {
                CfrV8Value v8Arr = CfrV8Value.CreateArray(dt.Rows.Count);
                // Adding the column changes the DataTable that GetData returned.
                dt.Columns.Add("ORGNAME");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["ORGNAME"] = ScanBase.GetOrgName;
                }
                strTotal = JsonUtilities.FastToJson(dt);
            }

            // The string is passed to SetReturnValue directly, not through
            // CfrV8Value.CreateString.
            e.SetReturnValue(strTotal);
        }

        /// <summary>
        /// Argument 0 goes to DeleteData as one string and is not split into ids here. The reply is
        /// false on failure and true on success.
        /// </summary>
        void DeleteReceipientSet(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanReceipientSet scanBLL = new ScanReceipientSet();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            if (!scanBLL.DeleteData(e.Arguments[0].StringValue))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Arguments: 0 recipient name, required; 1 print code, optional. This handler has no
        /// try/catch, so HandleException is not involved. With no arguments nothing is returned.
        /// </summary>
        void VerifyReceipientSet(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            if (e.Arguments.Length > 0)
            {
                ScanReceipientSet scanBLL = new ScanReceipientSet();
                CfrV8Value cvScan = CfrV8Value.CreateBool(false);

                string strTotal = string.Empty;

                if (string.IsNullOrEmpty(e.Arguments[0].StringValue))
                {
                    cvScan = CfrV8Value.CreateString("签收人不能为空!");
                    e.SetReturnValue(cvScan);
                    return;
                }

                string errorMsg = string.Empty;
                string strContent = string.Empty;
                string scantype = string.Empty;

                string curTime = string.Empty;
                bool isUploaded;
                // printCode stays 0 when argument 1 is empty, and "12" becomes 12.
                int printCode = 0;
                if (!string.IsNullOrEmpty(e.Arguments[1].StringValue))
                {
                    // A non-empty print code must be an integer. Other text is refused with a
                    // message, and nothing is saved.
                    if (!int.TryParse(e.Arguments[1].StringValue, out printCode))
                    {
                        cvScan = CfrV8Value.CreateString("打印码必须是数字!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                }
                // Only a successful save sets a reply. The reply has no tablecount field, unlike
                // the scan pages.
                if (scanBLL.SaveData(e.Arguments[0].StringValue, printCode, out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                {
                    strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype;
                    cvScan = CfrV8Value.CreateString(strTotal);
                    e.SetReturnValue(cvScan);
                }
            }
        }

        /// <summary>
        /// Ids are split with StringUtil.Split on ",". The reply is false on failure and true on
        /// success.
        /// </summary>
        void DeleteDetain(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanDetain scanBLL = new ScanDetain();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = StringUtil.Split(e.Arguments[0].StringValue, new string[] { "," });
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }
 
        /// <summary>
        /// Arguments: 0 goods type, 1 stay description, 2 weight, 3 volume, 4 a flag passed to
        /// SaveData, 5 waybill, 6 to 8 length, width and height. The checks are: description
        /// length, weight not negative, waybill present, barcode rule.
        /// </summary>
        void VerifyDetain(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                
                if (e.Arguments.Length > 0)
                {
                    ScanDetain scanBLL = new ScanDetain();
                    CfrV8Value cvScan = CfrV8Value.CreateBool(false);

                    string strTotal = string.Empty;
                    // The limit counts bytes in Encoding.Default, not characters. With a two-byte
                    // code page, 100 Chinese characters (200 bytes) pass and 101 are refused. 201
                    // ASCII letters are refused as well.
                    if (System.Text.Encoding.Default.GetBytes(e.Arguments[1].StringValue).Length > 200)
                    {
                        cvScan = CfrV8Value.CreateString("留仓说明超长，输入请小于200个字符!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue) < 0)
                    {
                        cvScan = CfrV8Value.CreateString("重量不能小于0!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[5].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[5].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    // Waybills longer than 13 characters are cut to their first 13 after the
                    // barcode check.
                    string waybillNo = e.Arguments[5].StringValue.Trim().Length > 13 ? e.Arguments[5].StringValue.Trim().Substring(0, 13) : e.Arguments[5].StringValue.Trim();
                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string curTime = string.Empty;
                    string scantype = string.Empty;
                    bool isUploaded;

                    StayEntity entity = new StayEntity
                    {
                        goodsType = e.Arguments[0].StringValue,
                        StayDescription = e.Arguments[1].StringValue,
                        weight = ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue),
                        volume = ConvertHelper.ObjConvertToDecimal(e.Arguments[3].StringValue),
                        waybillNo = waybillNo,
                        length = ConvertHelper.ObjConvertToDecimal(e.Arguments[6].StringValue),
                        width = ConvertHelper.ObjConvertToDecimal(e.Arguments[7].StringValue),
                        height = ConvertHelper.ObjConvertToDecimal(e.Arguments[8].StringValue),
                        expType = expType
                    };

                    if (scanBLL.SaveData(entity, e.Arguments[4].BoolValue, out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                    {
                        StayBLL stayBLL = new StayBLL();
                        // The row count comes from StayBLL and is read after the save.
                        int count = stayBLL.GetTableCount();
                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                    ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + count;
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

            }
            catch (Exception ex)
            {HandleException(ex); }
        }

        /// <summary>
        /// Ids are split with StringUtil.Split. The reply is false on failure and true on success.
        /// </summary>
        void DeleteSign(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanSign scanBLL = new ScanSign();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = StringUtil.Split(e.Arguments[0].StringValue, new string[] { "," });
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Arguments: 1 courier code, 2 signer, 3 waybill or courier code; arguments 0 and 4 are
        /// passed through to SaveData. The checks are: courier-code shortcut, courier present and
        /// known, signer present, waybill present, barcode rule, then refusal of expType "20".
        /// </summary>
        void VerifySign(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                if (e.Arguments.Length > 0)
                {
                    ScanSign scanBLL = new ScanSign();
                    CfrV8Value cvScan;

                    string strTotal = string.Empty;

                    // A ten-character scan is treated as a courier code. A known code "0123456789"
                    // returns "一000123456789," and nothing is saved.
                    if (!string.IsNullOrEmpty(e.Arguments[3].StringValue) && e.Arguments[3].StringValue.Length == 10)
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetEmpName(e.Arguments[3].StringValue)))
                        {
                            cvScan = CfrV8Value.CreateString("派件员输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        strTotal = "一00" + e.Arguments[3].StringValue.Trim() + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[1].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("没有指定派件员!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(scanBLL.GetEmpName(e.Arguments[1].StringValue)))
                    {
                        cvScan = CfrV8Value.CreateString("派件员输入有误!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[2].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("没有指定签收人!");
                        e.SetReturnValue(cvScan);
                        return;
                    }


                    if (string.IsNullOrEmpty(e.Arguments[3].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[3].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    // expType "20" is refused on this page even though the barcode rule accepted
                    // it.
                    if (expType == "20")
                    {
                        cvScan = CfrV8Value.CreateString("不允许扫袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string icWeight = string.Empty;
                    string writeOffWeightTime = string.Empty;
                    string curTime = string.Empty;
                    bool isUploaded;
                    int count = 0;

                    // This SaveData takes the trimmed waybill and ScanBase.GetLeadTime as text.
                    // Its out values differ from the other pages: it returns icWeight, count and
                    // writeOffWeightTime.
                    if (scanBLL.SaveData(e.Arguments[3].StringValue.Trim(), e.Arguments[0].StringValue, e.Arguments[1].StringValue, e.Arguments[2].StringValue, e.Arguments[4].StringValue, ScanBase.GetLeadTime.ToString(), expType,
                                         out errorMsg, out icWeight, out curTime, out strContent, out isUploaded, out count, out writeOffWeightTime))
                    {
                        // The row count for the reply comes from SignatureBLL.
                        SignatureBLL signatureBLL = new SignatureBLL();
                        // The slot after the upload flag carries strContent rather than a scan
                        // type. The value after the imageID label is writeOffWeightTime, and
                        // icWeight is not sent.
                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                    ",inserttime" + curTime + "," + isUploaded.ToString() + "," + strContent + ",count" + count + ",imageID" + writeOffWeightTime + ",tablecount" + signatureBLL.GetTableCount();
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

            }
            catch (Exception ex)
            {HandleException(ex); }
        }

        /// <summary>
        /// Arguments: 0 goods type, 1 courier code, 2 weight, 3 volume, 4 a flag passed to
        /// SaveData, 5 waybill or courier code, 6 to 8 length, width and height, 9 effective type.
        /// The checks are: courier shortcut, courier present and known, weight, waybill present,
        /// barcode rule, then refusal of expType "20".
        /// </summary>
        void VerifyDisPatch(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {

                if (e.Arguments.Length > 0)
                {
                    ScanDispatch scanBLL = new ScanDispatch();
                    CfrV8Value cvScan;

                    string strTotal = string.Empty;

                    // A ten-character scan is taken as a courier code. A known one returns "一00"
                    // plus the trimmed code and a comma, and nothing is saved.
                    if (!string.IsNullOrEmpty(e.Arguments[5].StringValue) && e.Arguments[5].StringValue.Length == 10)
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetEmpName(e.Arguments[5].StringValue)))
                        {
                            cvScan = CfrV8Value.CreateString("派件员输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        strTotal = "一00" + e.Arguments[5].StringValue.Trim() + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[1].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("没有指定派件员!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(scanBLL.GetEmpName(e.Arguments[1].StringValue)))
                    {
                        cvScan = CfrV8Value.CreateString("派件员输入有误!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue) < 0)
                    {
                        cvScan = CfrV8Value.CreateString("重量不能小于0!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[5].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[5].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    if (expType == "20")
                    {
                        cvScan = CfrV8Value.CreateString("不允许扫袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string curTime = string.Empty;
                    string scantype = string.Empty;
                    bool isUploaded;

                    // The waybill is saved trimmed at full length here, without the 13-character
                    // cut used by VerifySend.
                    DeliveryEntity entity = new DeliveryEntity
                    {
                        goodsType = e.Arguments[0].StringValue,  //货物类型 ，1为普运，2为快运，3为代发
                        empCode = e.Arguments[1].StringValue,  //派件员
                        weight = ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue),
                        volume = ConvertHelper.ObjConvertToDecimal(e.Arguments[3].StringValue),
                        waybillNo = e.Arguments[5].StringValue.Trim(),
                        length = ConvertHelper.ObjConvertToDecimal(e.Arguments[6].StringValue),
                        width = ConvertHelper.ObjConvertToDecimal(e.Arguments[7].StringValue),
                        height = ConvertHelper.ObjConvertToDecimal(e.Arguments[8].StringValue),
                        expType = expType,
                        effectiveType = e.Arguments[9].StringValue  //有效类型，0正常单 1子母单主单 2子母单子单
                    };

                    if (scanBLL.SaveData(entity, e.Arguments[4].BoolValue, out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                    {
                        // The row count for the reply comes from DeliveryBLL.
                        DeliveryBLL bll = new DeliveryBLL();

                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                     ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + bll.GetTableCount();
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

            }
            catch (Exception ex)
            {HandleException(ex); }
        }

        /// <summary>
        /// Ids are split with StringUtil.Split. The reply is false on failure and true on success.
        /// </summary>
        void DeleteDisPatch(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanDispatch scanBLL = new ScanDispatch();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = StringUtil.Split(e.Arguments[0].StringValue, new string[] { "," });
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Filters the cached organisations whose id or name contains argument 0, using
        /// case-sensitive String.Contains. An empty argument matches every organisation. When
        /// nothing matches the reply is undefined, and with no arguments no reply is set.
        /// </summary>
        void SelectAirWeigh(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            if (e.Arguments.Length>0)
            {
                CfrV8Value cvScan = CfrV8Value.CreateUndefined();
                List<ListItem> list = GlobalCache.Instance.Organizations.FindAll(p => (p.id.Contains(e.Arguments[0].StringValue) || p.name.Contains(e.Arguments[0].StringValue)));
                if (list != null && list.Count > 0)
                {
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(list));
                }
                e.SetReturnValue(cvScan);
            }
        }

        /// <summary>
        /// Ids are split with StringUtil.Split. The reply is false on failure and true on success.
        /// </summary>
        void DeleteAirWeigh(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanAirWeigh scanBLL = new ScanAirWeigh();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = StringUtil.Split(e.Arguments[0].StringValue, new string[] { "," });
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Arguments: 0 goods type, 1 previous station, 2 weight, 3 volume, 4 a flag passed to
        /// SaveData, 5 waybill or station code, 6 to 8 length, width and height. The checks are:
        /// station shortcut, weight not negative, waybill present, barcode rule.
        /// </summary>
        void VerifyAirWeigh(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {

                if (e.Arguments.Length > 0)
                {
                    ScanAirWeigh scanBLL = new ScanAirWeigh();
                    CfrV8Value cvScan;

                    string strTotal = string.Empty;

                    // The previous station is resolved from argument 1 before any other check.
                    string lastorgcode = scanBLL.GetOrgCode(e.Arguments[1].StringValue);

                    // On this page a 6-character scan is a previous-station code. A known code
                    // returns the "一00" prefix reply without saving.
                    if (!string.IsNullOrEmpty(e.Arguments[5].StringValue) && e.Arguments[5].StringValue.Length == 6)
                    {
                        // The shortcut reply has the same form as on the dispatch pages and
                        // carries no organisation name; VerifyArrival adds one.
                        if (string.IsNullOrEmpty(scanBLL.GetOrgCode(e.Arguments[5].StringValue)))
                        {
                            cvScan = CfrV8Value.CreateString("上一站数据无效!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        strTotal = "一00" + e.Arguments[5].StringValue.Trim() + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue) < 0)
                    {
                        cvScan = CfrV8Value.CreateString("重量不能小于0!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[5].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[5].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string curTime = string.Empty;
                    string scantype = string.Empty;
                    bool isUploaded;

                    // lastOrgCode holds whatever GetOrgCode returned for argument 1, and it is not
                    // checked before saving. The waybill is saved trimmed at full length.
                    AviationUnloadEntity entity = new AviationUnloadEntity
                    {
                        goodsType = e.Arguments[0].StringValue,  //货物类型 ，1为普运，2为快运，3为代发
                        lastOrgCode = lastorgcode, //上一站
                        weight = ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue),
                        volume = ConvertHelper.ObjConvertToDecimal(e.Arguments[3].StringValue),
                        waybillNo = e.Arguments[5].StringValue.Trim(),
                        length = ConvertHelper.ObjConvertToDecimal(e.Arguments[6].StringValue),
                        width = ConvertHelper.ObjConvertToDecimal(e.Arguments[7].StringValue),
                        height = ConvertHelper.ObjConvertToDecimal(e.Arguments[8].StringValue),
                        expType = expType
                    };

                    if (scanBLL.SaveData(entity, e.Arguments[4].BoolValue, out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                    {
                        // The row count for the reply comes from AviationUnloadBLL.
                        AviationUnloadBLL aviationUnloadBLL = new AviationUnloadBLL();
                        
                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                    ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + aviationUnloadBLL.GetTableCount(); 
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }
            }
            catch(Exception ex) 
            {HandleException(ex);}
        }

        /// <summary>
        /// Same search as SelectAirWeigh, but the name test comes first. Either match includes the
        /// organisation, so the order of the two tests does not change the result.
        /// </summary>
        void SelectArrival(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            if (e.Arguments.Length > 0)
            {
                CfrV8Value cvScan = CfrV8Value.CreateUndefined();
                List<ListItem> list = GlobalCache.Instance.Organizations.FindAll(p => (p.name.Contains(e.Arguments[0].StringValue) || p.id.Contains(e.Arguments[0].StringValue)));
                if (list != null && list.Count > 0)
                {
                    cvScan = CfrV8Value.CreateString(JsonUtilities.FastToJson(list));
                }
                e.SetReturnValue(cvScan);
            }
        }

        /// <summary>
        /// Ids are split with StringUtil.Split. The reply is false on failure and true on success.
        /// </summary>
        void DeleteArrival(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanArrival scanBLL = new ScanArrival();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = StringUtil.Split(e.Arguments[0].StringValue, new string[] { "," });
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Arguments: 0 goods type, 1 previous station as a code or a name, 2 weight, 3 volume, 4 a
        /// flag passed to SaveData, 5 waybill or station code, 6 to 8 length, width and height, 9
        /// effective type. The checks are: station shortcut, weight not negative, waybill present,
        /// barcode rule.
        /// </summary>
        void VerifyArrival(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {

                if (e.Arguments.Length > 0)
                {
                    ScanArrival scanBLL = new ScanArrival();
                    CfrV8Value cvScan;

                    string strTotal = string.Empty;
                    if (!string.IsNullOrEmpty(e.Arguments[5].StringValue) && e.Arguments[5].StringValue.Length == 6)
                    {
                        string orgname = scanBLL.GetOrgName(e.Arguments[5].StringValue);
                        if (string.IsNullOrEmpty(orgname))
                        {
                            cvScan = CfrV8Value.CreateString("上一站数据无效!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        // The reply carries the code and the organisation name separated by "|".
                        // Code "123456" with name N gives "一00123456|N,".
                        strTotal = "一00" + e.Arguments[5].StringValue.Trim() + "|" + orgname + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue) < 0)
                    {
                        cvScan = CfrV8Value.CreateString("重量不能小于0!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[5].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[5].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    // Waybills longer than 13 characters are cut to their first 13 after the
                    // barcode check.
                    string waybillNo = e.Arguments[5].StringValue.Trim().Length > 13 ? e.Arguments[5].StringValue.Trim().Substring(0, 13) : e.Arguments[5].StringValue.Trim();
                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string curTime = string.Empty;
                    string scantype = string.Empty;
                    bool isUploaded;

                    // Argument 1 is used as the station code when IsNumberic accepts it. Otherwise
                    // it is looked up by name through GetOrgCode, so "123456" is kept as is and a
                    // name is replaced by its code. The saved numbers go through
                    // BaseBusinessLogic.ConvertToDecimal, while the weight check above used
                    // ConvertHelper.ObjConvertToDecimal.
                    UnloadEntity entity = new UnloadEntity
                    {
                        goodsType = e.Arguments[0].StringValue,  //货物类型 ，1为普运，2为快运，3为代发
                        lastOrgCode = IsNumberic(e.Arguments[1].StringValue) ? e.Arguments[1].StringValue : scanBLL.GetOrgCode(e.Arguments[1].StringValue), //上一站
                        weight = BaseBusinessLogic.ConvertToDecimal(e.Arguments[2].StringValue),
                        volume = BaseBusinessLogic.ConvertToDecimal(e.Arguments[3].StringValue),
                        waybillNo = waybillNo,
                        length = BaseBusinessLogic.ConvertToDecimal(e.Arguments[6].StringValue),
                        width = BaseBusinessLogic.ConvertToDecimal(e.Arguments[7].StringValue),
                        height = BaseBusinessLogic.ConvertToDecimal(e.Arguments[8].StringValue),
                        expType = expType,
                        effectiveType = e.Arguments[9].StringValue  //有效类型，0正常单 1子母单主单 2子母单子单
                    };

                    if (scanBLL.SaveData(entity, e.Arguments[4].BoolValue, out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                    {
                        // The row count for the reply comes from UnLoadBLL.
                        UnLoadBLL unloadbll = new UnLoadBLL();
                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                    ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + unloadbll.GetTableCount();
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

            }
            catch (Exception ex) {  HandleException(ex); }
        }

        /// <summary>
        /// Returns true when Convert.ToInt32 can parse the text as a 32-bit integer. "00123", "-5"
        /// and " 12 " pass. "", "12a" and "3000000000" (overflow) fail. A null string also passes,
        /// because Convert.ToInt32 returns 0 for null.
        /// </summary>
        private bool IsNumberic(string oText)
        {
            try
            {
                Convert.ToInt32(oText);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Ids are split with StringUtil.Split. The reply is false on failure and true on success.
        /// </summary>
        void DeleteSend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanSend scanBLL = new ScanSend();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = StringUtil.Split(e.Arguments[0].StringValue, new string[] { "," });
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Arguments: 0 goods type, 1 next station, 2 weight, 3 volume, 4 a flag passed to
        /// SaveData, 5 waybill or station code, 6 to 8 length, width and height, 9 effective type.
        /// The checks are: station shortcut, next station present and known, weight, waybill
        /// present, barcode rule.
        /// </summary>
        void VerifySend(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                
                if (e.Arguments.Length > 0)
                {
                    ScanSend scanBLL = new ScanSend();
                    CfrV8Value cvScan;
                    string strTotal = string.Empty;

                    // A six-character scan is looked up as a next station. A known one returns
                    // "一00" plus the trimmed code and a comma, and nothing is saved.
                    if (!string.IsNullOrEmpty(e.Arguments[5].StringValue) && e.Arguments[5].StringValue.Length == 6)
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetNextOrgName(e.Arguments[5].StringValue)))
                        {
                            cvScan = CfrV8Value.CreateString("下一站输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        strTotal = "一00" + e.Arguments[5].StringValue.Trim() + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[1].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("下一站输入有误!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(scanBLL.GetNextOrgName(e.Arguments[1].StringValue)))
                    {
                        cvScan = CfrV8Value.CreateString("下一站输入有误!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue) < 0)
                    {
                        cvScan = CfrV8Value.CreateString("重量不能小于0!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (string.IsNullOrEmpty(e.Arguments[5].StringValue))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[5].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    // Scans longer than 13 characters keep their first 13 before they are stored
                    // as waybillNo.
                    string waybillNo = e.Arguments[5].StringValue.Trim().Length > 13 ? e.Arguments[5].StringValue.Trim().Substring(0, 13) : e.Arguments[5].StringValue.Trim();

                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string curTime = string.Empty;
                    string scantype = string.Empty;
                    bool isUploaded;

                    LoadEntity entity = new LoadEntity
                    {
                        goodsType = e.Arguments[0].StringValue,  //货物类型 ，1为普运，2为快运，3为代发
                        nextOrgCode = e.Arguments[1].StringValue,  //下一站
                        weight = ConvertHelper.ObjConvertToDecimal(e.Arguments[2].StringValue),
                        volume = ConvertHelper.ObjConvertToDecimal(e.Arguments[3].StringValue),
                        waybillNo = waybillNo,
                        length = ConvertHelper.ObjConvertToDecimal(e.Arguments[6].StringValue),
                        width = ConvertHelper.ObjConvertToDecimal(e.Arguments[7].StringValue),
                        height = ConvertHelper.ObjConvertToDecimal(e.Arguments[8].StringValue),
                        expType = expType,
                        effectiveType = e.Arguments[9].StringValue  //有效类型，0正常单 1子母单主单 2子母单子单
                    };

                    if (scanBLL.SaveData(entity, e.Arguments[4].BoolValue, out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                    {
                        // The row count for the reply comes from LoadBLL.
                        LoadBLL bll = new LoadBLL();

                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + bll.GetTableCount();

                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

            }
            catch (Exception ex)
            {

                HandleException(ex); 
            }
        }

        /// <summary>
        /// Deletes pick-up rows through ReceiveScan. Ids are split with StringUtil.Split, and the
        /// reply is false on failure and true on success.
        /// </summary>
        void DeleteProcess(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ReceiveScan scanBLL = new ReceiveScan();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = StringUtil.Split(e.Arguments[0].StringValue, new string[] { "," });
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Arguments: 0 goods type, 1 courier, 2 destination area, 3 weight, 4 volume, 5 and 8
        /// flags, 6 effective type, 7 scan, 9 to 11 length, width and height, 12 customer code, 13
        /// customer name. The order is: destination shortcut, courier shortcut, courier check,
        /// number-range shortcut, weight, barcode rule, refusal of "20", then save.
        /// </summary>
        void VerifyProcess(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {

                if (e.Arguments.Length > 0)
                {
                    ReceiveScan scanBLL = new ReceiveScan();
                    CfrV8Value cvScan;
                    string strTotal = string.Empty;

                    // The length tests use the trimmed scan. A six-character scan is a destination
                    // region: a known "123456" returns "二00123456," and nothing is saved.
                    if (e.Arguments[7].StringValue.Trim().Length == 6)
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetRegName(e.Arguments[7].StringValue.Trim())))
                        {
                            cvScan = CfrV8Value.CreateString("目的地输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        strTotal = "二00" + e.Arguments[7].StringValue.Trim() + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    // A ten-character scan is a courier code and returns "一00" plus the code when
                    // GetEmpName knows it.
                    if (e.Arguments[7].StringValue.Trim().Length == 10)
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetEmpName(e.Arguments[7].StringValue.Trim())))
                        {
                            cvScan = CfrV8Value.CreateString("收件员输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        strTotal = "一00" + e.Arguments[7].StringValue.Trim() + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (!string.IsNullOrEmpty(e.Arguments[1].StringValue))
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetEmpName(e.Arguments[1].StringValue)))
                        {
                            cvScan = CfrV8Value.CreateString("收件员输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                    }
                    else
                    {
                        cvScan = CfrV8Value.CreateString("没有指定收件员!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string empcode = string.Empty;
                    // When flag argument 8 is true, GetNumberRangeCode maps the scan to a courier
                    // code. If one is found and known, the reply is "一" plus the scan and a comma,
                    // without "00", and nothing is saved. An empty mapping falls through to the
                    // normal waybill path.
                    if (e.Arguments[8].BoolValue)
                    {
                        empcode = scanBLL.GetNumberRangeCode(e.Arguments[7].StringValue.Trim());
                        if (!string.IsNullOrEmpty(empcode))
                        {
                            if (string.IsNullOrEmpty(scanBLL.GetEmpName(empcode)))
                            {
                                cvScan = CfrV8Value.CreateString("收件员输入有误!");
                                e.SetReturnValue(cvScan);
                                return;
                            }
                            strTotal = strTotal + "一" + e.Arguments[7].StringValue.Trim() + ",";
                            cvScan = CfrV8Value.CreateString(strTotal);
                            e.SetReturnValue(cvScan);
                            return;
                        }
                    }

                    if (ConvertHelper.ObjConvertToDecimal(e.Arguments[3].StringValue) < 0)
                    {
                        cvScan = CfrV8Value.CreateString("重量不能小于0!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    // The barcode rule reads the same trimmed argument 7 that the shortcut tests
                    // used.
                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[7].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    if (expType == "20")
                    {
                        cvScan = CfrV8Value.CreateString("不允许扫袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string curTime = string.Empty;
                    string scantype = string.Empty;
                    bool isUploaded;
                    

                    // The waybill is saved trimmed at full length. The customer fields come from
                    // arguments 12 and 13.
                    PickUpEntity entity = new PickUpEntity
                    {
                        goodsType = e.Arguments[0].StringValue,  //货物类型 ，1为普运，2为快运，3为代发
                        empCode = e.Arguments[1].StringValue,  //收件员
                        desAreaCode = e.Arguments[2].StringValue,  //目的区域
                        weight = ConvertHelper.ObjConvertToDecimal(e.Arguments[3].StringValue),
                        volume = ConvertHelper.ObjConvertToDecimal(e.Arguments[4].StringValue),
                        effectiveType = e.Arguments[6].StringValue,  //有效类型，0正常单 1子母单主单 2子母单子单
                        waybillNo = e.Arguments[7].StringValue.Trim(),
                        length = ConvertHelper.ObjConvertToDecimal(e.Arguments[9].StringValue),
                        width = ConvertHelper.ObjConvertToDecimal(e.Arguments[10].StringValue),
                        height = ConvertHelper.ObjConvertToDecimal(e.Arguments[11].StringValue),
                        costomCode = e.Arguments[12].StringValue,
                        costomName = e.Arguments[13].StringValue,
                        expType = expType
                    };
                    // PickUpBLL is created before the save and is used only to read the row count
                    // for the reply.
                    PickUpBLL bll = new PickUpBLL();
                    // ScanBase.GetLeadTime is passed as text together with flag argument 5.
                    if (scanBLL.SaveData(entity, e.Arguments[5].BoolValue, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                    {
                        

                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                    ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + bll.GetTableCount();

                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

            }
            catch (Exception ex)
            {HandleException(ex); }
        }

        /// <summary>
        /// Ids are split with StringUtil.Split. The reply is false on failure and true on success.
        /// </summary>
        void DeletePickUpSale(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            ScanPickUpSale scanBLL = new ScanPickUpSale();
            CfrV8Value cvScan = CfrV8Value.CreateBool(false);
            string[] rowIds = StringUtil.Split(e.Arguments[0].StringValue, new string[] { "," });
            if (!scanBLL.DeleteData(rowIds))
            {
                e.SetReturnValue(cvScan);
                return;
            }
            cvScan = CfrV8Value.CreateBool(true);
            e.SetReturnValue(cvScan);
        }

        /// <summary>
        /// Same flow as VerifyProcess, with an extra optional destination check on argument 2
        /// before the courier check. Arguments 12 and 13 carry the sender and receiver phones
        /// instead of customer fields.
        /// </summary>
        void VerifyPickUpSale(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {

                if (e.Arguments.Length > 0)
                {
                    ScanPickUpSale scanBLL = new ScanPickUpSale();
                    CfrV8Value cvScan;
                    string strTotal = string.Empty;

                    if (e.Arguments[7].StringValue.Trim().Length == 6)
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetRegName(e.Arguments[7].StringValue.Trim())))
                        {
                            cvScan = CfrV8Value.CreateString("目的地输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        strTotal = "二00" + e.Arguments[7].StringValue.Trim() + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    if (e.Arguments[7].StringValue.Trim().Length == 10)
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetEmpName(e.Arguments[7].StringValue.Trim())))
                        {
                            cvScan = CfrV8Value.CreateString("收件员输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                        strTotal = "一00" + e.Arguments[7].StringValue.Trim() + ",";
                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    // A non-empty destination must resolve through GetRegName; an empty one is
                    // allowed.
                    if (!string.IsNullOrEmpty(e.Arguments[2].StringValue))
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetRegName(e.Arguments[2].StringValue)))
                        {
                            cvScan = CfrV8Value.CreateString("目的地输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Arguments[1].StringValue))
                    {
                        if (string.IsNullOrEmpty(scanBLL.GetEmpName(e.Arguments[1].StringValue)))
                        {
                            cvScan = CfrV8Value.CreateString("收件员输入有误!");
                            e.SetReturnValue(cvScan);
                            return;
                        }
                    }
                    else
                    {
                        cvScan = CfrV8Value.CreateString("没有指定收件员!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string empcode = string.Empty;
                    if (e.Arguments[8].BoolValue)
                    {
                        empcode = scanBLL.GetNumberRangeCode(e.Arguments[7].StringValue.Trim());
                        if (!string.IsNullOrEmpty(empcode))
                        {
                            if (string.IsNullOrEmpty(scanBLL.GetEmpName(empcode)))
                            {
                                cvScan = CfrV8Value.CreateString("收件员输入有误!");
                                e.SetReturnValue(cvScan);
                                return;
                            }
                            strTotal = strTotal + "一" + e.Arguments[7].StringValue.Trim() + ",";
                            cvScan = CfrV8Value.CreateString(strTotal);
                            e.SetReturnValue(cvScan);
                            return;
                        }
                    }

                    if (ConvertHelper.ObjConvertToDecimal(e.Arguments[3].StringValue) < 0)
                    {
                        cvScan = CfrV8Value.CreateString("重量不能小于0!");
                        e.SetReturnValue(cvScan);
                        return;
                    }

                    string expType = BarcodeRuleBLL.checkHandCode(e.Arguments[7].StringValue.Trim());
                    if (string.IsNullOrEmpty(expType))
                    {
                        cvScan = CfrV8Value.CreateString("无效的运单编号或子单编号或袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    if (expType == "20")
                    {
                        cvScan = CfrV8Value.CreateString("不允许扫袋号!");
                        e.SetReturnValue(cvScan);
                        return;
                    }
                    string errorMsg = string.Empty;
                    string strContent = string.Empty;
                    string curTime = string.Empty;
                    string scantype = string.Empty;
                    bool isUploaded;

                    PickUpSaleEntity entity = new PickUpSaleEntity
                    {
                        goodsType = e.Arguments[0].StringValue,  //货物类型 ，1为普运，2为快运，3为代发
                        empCode = e.Arguments[1].StringValue,  //收件员
                        desAreaCode = e.Arguments[2].StringValue,  //目的区域
                        weight = ConvertHelper.ObjConvertToDecimal(e.Arguments[3].StringValue),
                        volume = ConvertHelper.ObjConvertToDecimal(e.Arguments[4].StringValue),
                        effectiveType = e.Arguments[6].StringValue,  //有效类型，0正常单 1子母单主单 2子母单子单
                        waybillNo = e.Arguments[7].StringValue.Trim(),
                        length = ConvertHelper.ObjConvertToDecimal(e.Arguments[9].StringValue),
                        width = ConvertHelper.ObjConvertToDecimal(e.Arguments[10].StringValue),
                        height = ConvertHelper.ObjConvertToDecimal(e.Arguments[11].StringValue),
                        expType = expType,
                        sendMobilePhone = e.Arguments[12].StringValue,
                        receiveMobilePhone = e.Arguments[13].StringValue
                    };
                    // The row count for the reply comes from PickUpSaleBLL.
                    PickUpSaleBLL bll = new PickUpSaleBLL();
                    if (scanBLL.SaveData(entity, e.Arguments[5].BoolValue, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out curTime, out scantype, out isUploaded))
                    {
                        strTotal += "usercode" + ScanBase.GetUserName + ",orgcode" + ScanBase.GetOrgName +
                                    ",inserttime" + curTime + "," + isUploaded.ToString() + "," + scantype + ",tablecount" + bll.GetTableCount();

                        cvScan = CfrV8Value.CreateString(strTotal);
                        e.SetReturnValue(cvScan);
                    }
                }

            }
            catch (Exception ex)
            {HandleException(ex); }
        }

        /// <summary>
        /// 保存电子秤设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SaveSetting(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // With arguments, the eight scale values from the page are written; with none, fixed
            // defaults are written. Either way PriraDor\www\Setting.txt under the base directory
            // is replaced. The page gets true, or "false," followed by the exception message.
            CfrV8Value cvScan = CfrV8Value.CreateUndefined();
            if (e.Arguments.Length > 0)
            {
                try
                {
                    // Arguments in order: port, equipment type, baud rate, parity, data bits, stop
                    // bits, data format, interval. Only the interval is converted; the others are
                    // written as sent.
                    string port = e.Arguments[0].StringValue;             //端口
                    string equipmentType = e.Arguments[1].StringValue;    //设备类型
                    string baudRate = e.Arguments[2].StringValue;         //波特率
                    string parityPosition = e.Arguments[3].StringValue;   //校验位
                    string dataPosition = e.Arguments[4].StringValue;     //数据位
                    string stopPosition = e.Arguments[5].StringValue;     //停止位
                    string dataFormat = e.Arguments[6].StringValue;       //数据格式 
                    // The interval is written as the converted number from ConvertToDouble, not
                    // the raw text.
                    double portTime = BaseBusinessLogic.ConvertToDouble(e.Arguments[7].StringValue); //时间间隔

                    //创建一个文件并将文件格式设为utf-8
                    StreamWriter sw = new StreamWriter(new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"PriraDor\www\Setting.txt", FileMode.Create, FileAccess.Write), Encoding.UTF8);//如果没有指定编码， 调用sw.write（“字符串”）；方法只能写入英文。 
                    // FileMode.Create truncates any old file, and Encoding.UTF8 writes a byte
                    // order mark first. The output is a single line such as
                    // port:COM1,equipmentType:…,baudRate:9600,parityPosition:0,dataPosition:8,stopPosition:1,dataFormat:…,portTime:150
                    // with no trailing comma.
                    sw.Write("port:" + port + ",");
                    sw.Write("equipmentType:" + equipmentType + ",");
                    sw.Write("baudRate:" + baudRate + ",");
                    sw.Write("parityPosition:" + parityPosition + ",");
                    sw.Write("dataPosition:" + dataPosition + ",");
                    sw.Write("stopPosition:" + stopPosition + ",");
                    sw.Write("dataFormat:" + dataFormat + ",");
                    sw.Write("portTime:" + portTime);
                    // Close flushes the buffered text to disk and releases the file.
                    sw.Close();

                    cvScan = CfrV8Value.CreateBool(true);
                    e.SetReturnValue(cvScan);
                }
                catch (Exception ex)
                {
                    // The failure is traced and returned as "false," followed by the message, so
                    // the page must handle a string reply as well as a boolean.
                    NLogHelper.Trace(ex, "Setting 电子秤设置页面保存时候报错！");
                    cvScan = CfrV8Value.CreateString("false," + ex.Message);
                    e.SetReturnValue(cvScan);
                }
            }
            else
            {
                try
                {
                    // Defaults written when the page sends no arguments: COM1, 9600 baud, parity
                    // 0, 8 data bits, 1 stop bit and interval 150, plus a fixed equipment type and
                    // data format.
                    string port = "COM1";
                    string baudRate = "9600";
                    string equipmentType = "上海权衡";
                    string parityPosition = "0";
                    string dataPosition = "8";
                    string stopPosition = "1";
                    string dataFormat = "从右到左";
                    string portTime = "150";

                    // Same file, file mode, encoding and key:value layout as the branch above.
                    StreamWriter sw = new StreamWriter(new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"PriraDor\www\Setting.txt", FileMode.Create, FileAccess.Write), Encoding.UTF8);//如果没有指定编码， 调用sw.write（“字符串”）；方法只能写入英文。 
                    sw.Write("port:" + port + ",");
                    sw.Write("equipmentType:" + equipmentType + ",");
                    sw.Write("baudRate:" + baudRate + ",");
                    sw.Write("parityPosition:" + parityPosition + ",");
                    sw.Write("dataPosition:" + dataPosition + ",");
                    sw.Write("stopPosition:" + stopPosition + ",");
                    sw.Write("dataFormat:" + dataFormat + ",");
                    sw.Write("portTime:" + portTime);
                    sw.Close();
                    cvScan = CfrV8Value.CreateBool(true);
                    e.SetReturnValue(cvScan);
                }
                catch (Exception ex)
                {
                    NLogHelper.Trace(ex, "Setting 电子秤设置页面保存时候报错！");
                    cvScan = CfrV8Value.CreateString("false," + ex.Message);
                    e.SetReturnValue(cvScan);
                }
            }
        }

        /// <summary>
        /// 保存自动上传时间设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SaveTime(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Argument 0 is written as-is, with no parsing or range check, and replaces
            // PriraDor\www\UpdateTime.txt. A call with no arguments throws inside the try and
            // returns "false," followed by the message.
            CfrV8Value cvScan = CfrV8Value.CreateUndefined();
            try
            {
                string time = e.Arguments[0].StringValue;             //自动上传时间
                
                StreamWriter sw = new StreamWriter(new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"PriraDor\www\UpdateTime.txt", FileMode.Create, FileAccess.Write), Encoding.UTF8);//如果没有指定编码， 调用sw.write（“字符串”）；方法只能写入英文。 
                sw.Write(time );
                sw.Close();

                cvScan = CfrV8Value.CreateBool(true);
                e.SetReturnValue(cvScan);
            }
            catch (Exception ex)
            {
                NLogHelper.Trace(ex, "自动上传时间保存时候报错！");
                cvScan = CfrV8Value.CreateString("false," + ex.Message);
                e.SetReturnValue(cvScan);
            }
           
        }

        /// <summary>
        /// Every exception is logged first. They are then matched by message text, so these checks
        /// depend on the exact Chinese text and the SQLite message. A local clock error offers to
        /// set the system time to the server time after the user confirms. A malformed database is
        /// reported by mail and the main form closes.
        /// </summary>
        void HandleException(Exception exp) 
        {
            NLogHelper.Error(exp);
            if (exp.Message.Contains("本地时间异常"))
            {
                #region 本地时间异常,修改处理

                // The server time is fetched before the dialog so that both times can be shown
                // side by side.
                string modifyTime = ScanBase.GetServerTime();

                // The local time shown prefers the login info value. It falls back to the
                // localTime configuration entry when that value is blank or whitespace.
                string beforeModifyTime = !string.IsNullOrWhiteSpace(GlobalCache.Instance.LoginUserInfo.localTime)
                    ? GlobalCache.Instance.LoginUserInfo.localTime
                    : Configuration.Instance.GetString("localTime");

                // The time is changed only after the box returns OK and only when a server time
                // was obtained.
                if (MessageBox.Show(string.Format("本地时间异常,请调整时间后再扫描,否则扫描会不成功！本地时间:{0},服务器时间:{1}", beforeModifyTime, modifyTime), "", MessageBoxButtons.OK) == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(modifyTime))
                    {
                        try
                        {
                            // ConvertToDateTime turns the server string into a DateTime for
                            // MachineInfo.SetLocalTime. A failure is logged, and the user is told
                            // to change the time by hand.
                            MachineInfo.SetLocalTime(BaseBusinessLogic.ConvertToDateTime(modifyTime));
                        }
                        catch (Exception ex)
                        {
                            NLogHelper.Error(ex);
                            MessageBox.Show("系统自动修改时间失败，请手动修改时间！");
                        }
                    }
                }

                #endregion
            }
            // This test is separate from the first one, so a message containing both texts runs
            // both branches.
            if (exp.Message.Contains("database disk image is malformed"))
            {
                // The report goes through ScanBase.SendEmail, not this class's SendEmail.
                ScanBase.SendEmail(exp);

                if (MessageBox.Show("写入失败,请联系总部处理!", "", MessageBoxButtons.OK) == DialogResult.OK)
                {
                    // The owning form closes only after the user confirms the message.
                    this.parentForm.Close();
                }
            }
        }

        /// <summary>
        /// Builds an error report from parentForm.UserInfo, the form title, ProductVersion and the
        /// exception text. Only the body reaches HttpMailUtilities.Send, with fixed sender and
        /// recipient values. A Status false result is logged as JSON, and any exception from the
        /// send is logged and not rethrown.
        /// </summary>
        private void SendEmail(Exception exception)
        {
            MailMessage mailMessage = new MailMessage();

            // Subject layout: "Error <company> - <user>(<ip>)<form title>".
            mailMessage.Subject = "Error " + parentForm.UserInfo.CompanyName + " - " + ScanBase.GetUserName + "(" + parentForm.UserInfo.IPAddress + ")" + parentForm.Text;

            // Body lines are separated by \n. The exception is appended through its ToString,
            // which includes the type, message and stack trace.
            mailMessage.Body = "UserId:" + parentForm.UserInfo.Id + "\nUserCode:" + parentForm.UserInfo.Code + "\nUserName:" + parentForm.UserInfo.UserName
                + "\nNickName:" + parentForm.UserInfo.NickName + "\nCompanyId:" + parentForm.UserInfo.CompanyId + "\nCompanyName:" + parentForm.UserInfo.CompanyName
                + "\nCompanyCode:" + parentForm.UserInfo.CompanyCode + "\nVersion:" + parentForm.ProductVersion + "\nException:" + exception + "\n";

            mailMessage.IsBodyHtml = false;
            mailMessage.Priority = MailPriority.High;
            // The body encoding falls back to UTF-8 when BaseSystemInfo.MailEncoding is empty;
            // otherwise the named encoding is looked up with Encoding.GetEncoding.
            mailMessage.BodyEncoding = string.IsNullOrEmpty(BaseSystemInfo.MailEncoding) ? System.Text.Encoding.UTF8 : System.Text.Encoding.GetEncoding(BaseSystemInfo.MailEncoding);
            mailMessage.From = new MailAddress(BaseSystemInfo.MailFrom, BaseSystemInfo.CustomerCompanyName + AppMessage.MSG0243);

            try
            {
                // The call passes BaseSystemInfo.UserInfo, the category "Base", a sender, a
                // recipient and the body text; the two nulls fill the remaining parameters.
                BaseResult result = HttpMailUtilities.Send(BaseSystemInfo.UserInfo, "Base", "notify@mail.example", "support@mail.example", mailMessage.Body, null, null);
                if (!result.Status)
                {
                    LogUtilities.WriteLine("邮件发送失败,发送结果:" + JsonUtilities.FastToJson(result));
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }
    }
}
