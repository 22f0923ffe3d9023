/*
 * Fetches electronic shipping labels for lists of print bills through several static
 * BasePrintBillManager batch calls, one public method per account type, and offers a plain HTTP
 * GET helper. Each Bind method first gives every bill lacking an OrderId a new GUID-based id, set
 * on the entity and saved to the database. It then splits the list into fixed-size batches and
 * hands them to the matching batch call. All batches of one run share a single error list passed
 * by ref, and after the last batch any collected errors are shown once in a modal FrmImportError
 * before the labels are returned. The Bind methods differ only in batch call, account entity and
 * batch size: 5 for Bind77ElecBillByUserCodeAndMobile and 10 for the rest.
 */
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// All methods are static and the class has no fields, so each Bind call builds its own manager
    /// and error list and nothing carries over between calls.
    /// </summary>
    public class MinovioElecBillHelper
    {
        /// <summary>
        /// Sends a GET request to url and decodes the body with the named encoding. The encoding
        /// must be a name Encoding.GetEncoding accepts, such as "utf-8"; otherwise an
        /// ArgumentException is thrown after the response has already been opened.
        /// </summary>
        public static string GetHttpResponse(string url, string encoding)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // The nested using blocks dispose the reader, stream and response in reverse order
                // even when reading throws, so the connection is released on every path.
                using (var response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (var reader = new StreamReader(stream, Encoding.GetEncoding(encoding)))
                {
                    // Reads the whole body into one string, so the full response is held in
                    // memory.
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, so a WebException from GetResponse
                // (error status codes or network failures) or a decoding error reaches the caller
                // unchanged.
                throw;
            }
        }

        private static void GetBigPrint(string province, string city, string country)
        {
            // string.Format puts the scheme, "://" and host path into {0} to {2}, then inserts
            // province, city and country as query values {3} to {5}; this method returns nothing.
            GetHttpResponse(string.Format(@"{0}{1}{2}?fywgdygd&code=020001&&province={3}&city={4}&area={5}&token=YOUR_TOKEN&sh=YOUR_SIGNATURE", "http", "://", "203.0.113.81:7623/GetCheckingApiService.ashx", province, city, country), "utf-8");
        }

        private static void GetElecBill(string clientName, string netName, int count)
        {
            // Builds the URL with the same pattern as GetBigPrint, using the MinovioElecBill
            // action, with clientName, netName and count as query values.
            GetHttpResponse(string.Format(@"{0}{1}{2}?action=MinovioElecBill&clientName={3}&networkName={4}&count={5}&token=YOUR_TOKEN&sh=YOUR_SIGNATURE", "http", "://", "203.0.113.81:7623/GetCheckingApiService.ashx", clientName, netName, count), "utf-8");
        }
        /// <summary>
        /// Labels are sent in batches of 10. Returns the combined list of labels from the batches
        /// that succeeded, or null if a single batch (10 or fewer labels) fails.
        /// </summary>
        public static List<BasePrintBillEntity> BindElecBillByCustomerId(List<BasePrintBillEntity> minovioPrintBillEntities, ElecUserAccount22Entity elecUserInfoEntity)
        {
            // Every batch call below receives this list by ref, so errors from all batches
            // accumulate here and are shown together.
            List<object> errorList = new List<object>();
            // Used only to save generated OrderIds; the batch calls are static and do not use this
            // instance.
            BasePrintBillManager elecBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
            foreach (var minovioPrintBill in minovioPrintBillEntities)
            {
                // Bills that already have an OrderId keep it, so running this again on the same
                // bills does not change their ids.
                if (string.IsNullOrEmpty(minovioPrintBill.OrderId))
                {
                    // Format "N" gives 32 hex digits with no hyphens, and ToLower keeps the id
                    // lowercase.
                    var orderId = Guid.NewGuid().ToString("N").ToLower();
                    // The id is set on the entity as well as saved, so the batch calls below see
                    // it in the same objects they receive.
                    minovioPrintBill.OrderId = orderId;
                    var fields = new Dictionary<string, object>();
                    fields.Add(BasePrintBillEntity.FieldOrderId, minovioPrintBill.OrderId);
                    fields.Add(BasePrintBillEntity.FieldModifiedOn, DateTime.Now);
                    // The update targets the row whose Id column equals this bill's Id and changes
                    // only OrderId and ModifiedOn.
                    var pks = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, minovioPrintBill.Id) };
                    // One database update runs per bill that lacks an id, and all of them run
                    // before any batch is sent.
                    elecBillManager.SetProperty(pks, fields);
                }
            }
            // Gives the number of batches of 10, rounded up. For example, 23 bills give 2.3, so
            // there are 3 batches of 10, 10 and 3. Exactly 10 bills give 1 and an empty list gives
            // 0, and both take the single-call path.
            var dimension = Math.Ceiling(minovioPrintBillEntities.Count / (10d));
            if (dimension > 1)
            {
                var totalPrintBillList = new List<BasePrintBillEntity>();
                for (var i = 0; i < dimension; i++)
                {
                    // Skip(10 * i).Take(10) selects batch i. With i = 2 and 23 bills it takes
                    // items 20 to 22, so the last batch may be shorter than 10.
                    var minovioPrintBillList = BasePrintBillManager.BatchGet22ElecBill(minovioPrintBillEntities.Skip(10 * i).Take(10).ToList(), elecUserInfoEntity, ref errorList);
                    // A null result (the whole batch failed, its errors are in errorList) skips
                    // only that batch: later batches are still sent, and the errors are shown
                    // below.
                    if (minovioPrintBillList == null)
                    {
                        continue;
                    }

                    // Results are appended in batch order, so the returned list follows the order
                    // in which batches were sent.
                    totalPrintBillList.AddRange(minovioPrintBillList);
                }
                // Errors are shown only after every batch has run, in a single modal dialog.
                if (errorList.Any())
                {
                    // The using block disposes the form once ShowDialog returns, because a form
                    // shown modally is not disposed when it closes.
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        // ShowDialog blocks until the user closes the dialog, so the labels are
                        // returned only after that.
                        errorForm.ShowDialog();
                    }
                }
                // Never null on this path; if every batch returned null, the list is empty.
                return totalPrintBillList;
            }
            else
            {
                // With 10 or fewer bills, the whole list goes in one call and its result,
                // including null, is passed straight back.
                var minovioList = BasePrintBillManager.BatchGet22ElecBill(minovioPrintBillEntities, elecUserInfoEntity, ref errorList);
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // Unlike the batched path, this can be null, so callers must check for it.
                return minovioList;
            }
        }
        #region 118
        /// <summary>
        /// Same flow as BindElecBillByCustomerId, with batches of 10, but the labels are fetched
        /// through BasePrintBillManager.BatchGet118ElecBill.
        /// </summary>
        public static List<BasePrintBillEntity> Bind118ElecBillByCustomerId(List<BasePrintBillEntity> minovioPrintBillEntities, ElecUserAccount118Entity elecUserInfoEntity)
        {
            // One error list collects the errors of every BatchGet118ElecBill call through ref.
            List<object> errorList = new List<object>();
            BasePrintBillManager elecBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
            foreach (var minovioPrintBill in minovioPrintBillEntities)
            {
                // Missing OrderIds are filled in and saved before batching, so each bill sent in a
                // batch already carries one.
                if (string.IsNullOrEmpty(minovioPrintBill.OrderId))
                {
                    var orderId = Guid.NewGuid().ToString("N").ToLower();
                    minovioPrintBill.OrderId = orderId;
                    var fields = new Dictionary<string, object>();
                    fields.Add(BasePrintBillEntity.FieldOrderId, minovioPrintBill.OrderId);
                    fields.Add(BasePrintBillEntity.FieldModifiedOn, DateTime.Now);
                    var pks = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, minovioPrintBill.Id) };
                    elecBillManager.SetProperty(pks, fields);
                }
            }
            // For example, 15 bills give Math.Ceiling(1.5) = 2 batches, of 10 and 5.
            var dimension = Math.Ceiling(minovioPrintBillEntities.Count / 10d);
            if (dimension > 1)
            {
                var totalPrintBillList = new List<BasePrintBillEntity>();
                for (var i = 0; i < dimension; i++)
                {
                    // For i = 1 with 15 bills, Skip(10).Take(10) yields the remaining 5.
                    var minovioPrintBillList = BasePrintBillManager.BatchGet118ElecBill(minovioPrintBillEntities.Skip(10 * i).Take(10).ToList(), elecUserInfoEntity, ref errorList);
                    // A null batch result skips only that batch; its errors are shown below.
                    if (minovioPrintBillList == null)
                    {
                        continue;
                    }

                    totalPrintBillList.AddRange(minovioPrintBillList);
                }
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // Contains only bills from batches that returned a list; if every batch failed,
                // the result is an empty list, not null.
                return totalPrintBillList;
            }
            else
            {
                // Up to 10 bills go in one call; an empty input list also reaches here, with
                // dimension 0.
                var minovioList = BasePrintBillManager.BatchGet118ElecBill(minovioPrintBillEntities, elecUserInfoEntity, ref errorList);
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // Returned exactly as BatchGet118ElecBill gave it, which may be null.
                return minovioList;
            }
        }
        #endregion

        #region 58-82
        /// <summary>
        /// Same flow as BindElecBillByCustomerId, with batches of 10, but the labels are fetched
        /// through BasePrintBillManager.BatchGet5882ElecBill.
        /// </summary>
        public static List<BasePrintBillEntity> Bind5882ElecBillByCustomerId(List<BasePrintBillEntity> minovioPrintBillEntities, ElecUserAccount5882Entity elecUserInfoEntity)
        {
            // Passed by ref to every BatchGet5882ElecBill call, so all batch errors end up in one
            // dialog.
            List<object> errorList = new List<object>();
            BasePrintBillManager elecBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
            foreach (var minovioPrintBill in minovioPrintBillEntities)
            {
                // Only null or empty OrderIds are replaced; existing ones are left untouched in
                // memory and in the database.
                if (string.IsNullOrEmpty(minovioPrintBill.OrderId))
                {
                    var orderId = Guid.NewGuid().ToString("N").ToLower();
                    minovioPrintBill.OrderId = orderId;
                    var fields = new Dictionary<string, object>();
                    fields.Add(BasePrintBillEntity.FieldOrderId, minovioPrintBill.OrderId);
                    fields.Add(BasePrintBillEntity.FieldModifiedOn, DateTime.Now);
                    var pks = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, minovioPrintBill.Id) };
                    elecBillManager.SetProperty(pks, fields);
                }
            }
            // For example, 31 bills give Math.Ceiling(3.1) = 4 batches, of 10, 10, 10 and 1.
            var dimension = Math.Ceiling(minovioPrintBillEntities.Count / 10d);
            if (dimension > 1)
            {
                var totalPrintBillList = new List<BasePrintBillEntity>();
                for (var i = 0; i < dimension; i++)
                {
                    // Batch i covers positions 10*i to 10*i+9, so for i = 3 with 31 bills it holds
                    // only item 30.
                    var minovioPrintBillList = BasePrintBillManager.BatchGet5882ElecBill(minovioPrintBillEntities.Skip(10 * i).Take(10).ToList(), elecUserInfoEntity, ref errorList);
                    // A null batch result skips only that batch; its errors are shown below.
                    if (minovioPrintBillList == null)
                    {
                        continue;
                    }

                    totalPrintBillList.AddRange(minovioPrintBillList);
                }
                // After the loop, one dialog lists the errors of all batches together.
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // Empty, but not null, when every batch failed.
                return totalPrintBillList;
            }
            else
            {
                // Up to 10 bills, or none, are sent in one call.
                var minovioList = BasePrintBillManager.BatchGet5882ElecBill(minovioPrintBillEntities, elecUserInfoEntity, ref errorList);
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // Passed back unchanged, including null.
                return minovioList;
            }
        }
        #endregion

        #region 77
        /// <summary>
        /// Same flow as the other methods, but with batches of 5 instead of 10. The labels are
        /// fetched through BasePrintBillManager.BatchGetKuaiBao77ElecBill.
        /// </summary>
        public static List<BasePrintBillEntity> Bind77ElecBillByUserCodeAndMobile(List<BasePrintBillEntity> minovioPrintBillEntities, KuaiBaoElecUserInfoEntity elecUserInfoEntity)
        {
            // The same shared ref error list, here filled by BatchGetKuaiBao77ElecBill.
            List<object> errorList = new List<object>();
            BasePrintBillManager elecBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
            foreach (var minovioPrintBill in minovioPrintBillEntities)
            {
                if (string.IsNullOrEmpty(minovioPrintBill.OrderId))
                {
                    var orderId = Guid.NewGuid().ToString("N").ToLower();
                    minovioPrintBill.OrderId = orderId;
                    var fields = new Dictionary<string, object>();
                    fields.Add(BasePrintBillEntity.FieldOrderId, minovioPrintBill.OrderId);
                    fields.Add(BasePrintBillEntity.FieldModifiedOn, DateTime.Now);
                    var pks = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, minovioPrintBill.Id) };
                    elecBillManager.SetProperty(pks, fields);
                }
            }
            // Batch size is 5 here. For example, 12 bills give Math.Ceiling(2.4) = 3 batches, of
            // 5, 5 and 2, while 5 or fewer bills use the single-call path.
            var dimension = Math.Ceiling(minovioPrintBillEntities.Count / 5d);
            if (dimension > 1)
            {
                var totalPrintBillList = new List<BasePrintBillEntity>();
                for (var i = 0; i < dimension; i++)
                {
                    // Skip(5 * i).Take(5) picks batch i; for i = 2 with 12 bills it takes items 10
                    // and 11.
                    var minovioPrintBillList = BasePrintBillManager.BatchGetKuaiBao77ElecBill(minovioPrintBillEntities.Skip(5 * i).Take(5).ToList(), elecUserInfoEntity, ref errorList);
                    // A null result drops only this batch of 5; the loop goes on, and the batch's
                    // errors stay in errorList for the dialog below.
                    if (minovioPrintBillList == null)
                    {
                        continue;
                    }

                    totalPrintBillList.AddRange(minovioPrintBillList);
                }
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // Holds the bills from batches that returned a list, in batch order, and is empty
                // if none did.
                return totalPrintBillList;
            }
            else
            {
                // Up to 5 bills, or none, are sent in one call.
                var minovioList = BasePrintBillManager.BatchGetKuaiBao77ElecBill(minovioPrintBillEntities, elecUserInfoEntity, ref errorList);
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // Returned as the batch call gave it, which may be null.
                return minovioList;
            }
        }
        #endregion

        #region 33
        /// <summary>
        /// Same flow as BindElecBillByCustomerId, with batches of 10, but the labels are fetched
        /// through BasePrintBillManager.BatchGetCaiNiao33ElecBill using the BaseCaiNiaoElecConfigEntity settings.
        /// </summary>
        public static List<BasePrintBillEntity> Bind33ElecBillByUserCodeAndMobile(List<BasePrintBillEntity> minovioPrintBillEntities, BaseCaiNiaoElecConfigEntity elecUserInfoEntity)
        {
            // Shared through ref with every BatchGetCaiNiao33ElecBill call.
            List<object> errorList = new List<object>();
            BasePrintBillManager elecBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
            foreach (var minovioPrintBill in minovioPrintBillEntities)
            {
                // Uses the same id assignment as the other methods: a lowercase 32-digit GUID
                // string, saved together with ModifiedOn.
                if (string.IsNullOrEmpty(minovioPrintBill.OrderId))
                {
                    var orderId = Guid.NewGuid().ToString("N").ToLower();
                    minovioPrintBill.OrderId = orderId;
                    var fields = new Dictionary<string, object>();
                    fields.Add(BasePrintBillEntity.FieldOrderId, minovioPrintBill.OrderId);
                    fields.Add(BasePrintBillEntity.FieldModifiedOn, DateTime.Now);
                    var pks = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, minovioPrintBill.Id) };
                    elecBillManager.SetProperty(pks, fields);
                }
            }
            // For example, 20 bills give exactly 2.0, so there are 2 full batches of 10, while 21
            // bills would give 3.
            var dimension = Math.Ceiling(minovioPrintBillEntities.Count / (10d));
            if (dimension > 1)
            {
                var totalPrintBillList = new List<BasePrintBillEntity>();
                for (var i = 0; i < dimension; i++)
                {
                    // The same BaseCaiNiaoElecConfigEntity is passed to every batch.
                    var minovioPrintBillList = BasePrintBillManager.BatchGetCaiNiao33ElecBill(minovioPrintBillEntities.Skip(10 * i).Take(10).ToList(), elecUserInfoEntity, ref errorList);
                    // A null batch result skips only that batch; its errors are shown below.
                    if (minovioPrintBillList == null)
                    {
                        continue;
                    }

                    totalPrintBillList.AddRange(minovioPrintBillList);
                }
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // Never null on this path.
                return totalPrintBillList;
            }
            else
            {
                // Up to 10 bills, or none, are sent in one call.
                var minovioList = BasePrintBillManager.BatchGetCaiNiao33ElecBill(minovioPrintBillEntities, elecUserInfoEntity, ref errorList);
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // May be null, as the batch call returned it.
                return minovioList;
            }
        }
        #endregion

        #region 44账号方式
        /// <summary>
        /// Same flow as BindElecBillByCustomerId, with batches of 10, but the labels are fetched
        /// through BasePrintBillManager.BatchGet44ElecBill.
        /// </summary>
        public static List<BasePrintBillEntity> Bind44ElecBillByUserCodeAndMobile(List<BasePrintBillEntity> minovioPrintBillEntities, ElecUserAccount44Entity elecUserInfoEntity)
        {
            // Collects the errors from all BatchGet44ElecBill calls through ref.
            List<object> errorList = new List<object>();
            BasePrintBillManager elecBillManager = new BasePrintBillManager(BillPrintHelper.DbHelper);
            foreach (var minovioPrintBill in minovioPrintBillEntities)
            {
                // Bills with an existing OrderId skip the database update entirely.
                if (string.IsNullOrEmpty(minovioPrintBill.OrderId))
                {
                    var orderId = Guid.NewGuid().ToString("N").ToLower();
                    minovioPrintBill.OrderId = orderId;
                    var fields = new Dictionary<string, object>();
                    fields.Add(BasePrintBillEntity.FieldOrderId, minovioPrintBill.OrderId);
                    fields.Add(BasePrintBillEntity.FieldModifiedOn, DateTime.Now);
                    var pks = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, minovioPrintBill.Id) };
                    elecBillManager.SetProperty(pks, fields);
                }
            }
            // For example, 11 bills give Math.Ceiling(1.1) = 2, so there is one batch of 10 and
            // one of 1.
            var dimension = Math.Ceiling(minovioPrintBillEntities.Count / (10d));
            if (dimension > 1)
            {
                var totalPrintBillList = new List<BasePrintBillEntity>();
                for (var i = 0; i < dimension; i++)
                {
                    // For i = 1 with 11 bills, this batch holds only item 10.
                    var minovioPrintBillList = BasePrintBillManager.BatchGet44ElecBill(minovioPrintBillEntities.Skip(10 * i).Take(10).ToList(), elecUserInfoEntity, ref errorList);
                    // A null batch result skips only that batch; its errors are shown below.
                    if (minovioPrintBillList == null)
                    {
                        continue;
                    }

                    totalPrintBillList.AddRange(minovioPrintBillList);
                }
                // Shown once, after all batches have run.
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // Empty, not null, if no batch returned a list.
                return totalPrintBillList;
            }
            else
            {
                // Up to 10 bills are sent in one call.
                var minovioList = BasePrintBillManager.BatchGet44ElecBill(minovioPrintBillEntities, elecUserInfoEntity, ref errorList);
                if (errorList.Any())
                {
                    using (var errorForm = new FrmImportError() { ErrorList = errorList })
                    {
                        errorForm.ShowDialog();
                    }
                }
                // May be null, as the batch call returned it.
                return minovioList;
            }
        }
        #endregion
    }
}
