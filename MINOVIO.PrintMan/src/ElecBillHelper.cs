/*
 * Obtains waybill numbers for print bills from one of several electronic waybill accounts and
 * stores them on the bill records. Each Get…ByMultiThread method cuts the list into batches of ten
 * bills, or five for the Elec77 account. It runs that account's bind call for each batch on a pool
 * task and waits for the task before starting the next batch, moving an optional progress bar
 * forward by each batch's returned count. UpdateBillCodeAndBigPen then writes each returned bill
 * back by Id, and the affected-row total decides between a success tip followed by the caller's
 * print action, or an error message. GetBillByDefaultAccount picks the method from the configured
 * default account type, while GetBillByMultiThread returns the bound bills instead of writing
 * them.
 */
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.Order.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Utilities.Common;
using System.Threading.Tasks;
using MINOVIO.PrintMan.Model;

#region 使用冲印菜鸟电子面单异步多线程取码
namespace MINOVIO.PrintMan
{
    /// <summary>
    /// Static helper with no fields, so calls share no state here; each method gets its bills,
    /// account, form and progress bar as arguments, and the writes go through
    /// BillPrintHelper.DbHelper.
    /// </summary>
    public class ElecBillHelper
    {
        /// <summary>
        ///  从仓菜鸟电子面单 绑定运单号 并打印 多线程
        /// </summary>
        /// <param name="printBillEntities">打印数据源</param>
        /// <param name="elecUserAccountEntity">电子面单账号</param>
        public static void GetCaiNiaoBillCodeByMultiThread(List<BasePrintBillEntity> printBillEntities, BaseCaiNiaoElecConfigEntity elecUserAccountEntity, Form frm, ProgressBar progressBar, Action method)
        {
            // Gate before any work: a false result returns before the progress bar, the bind call,
            // the database or method is touched.
            if (!CheckPrintData(printBillEntities))
            {
                return;
            }
            // Each entry is the outer task from StartNew, whose result is an already completed
            // inner task holding the bind result. Only batches with a non-null result are added,
            // so the final Sum can read Result.Result without a null check.
            List<Task<Task<List<BasePrintBillEntity>>>> taskList = new List<Task<Task<List<BasePrintBillEntity>>>>();
            // Number of ten-bill batches, rounded up: 23 bills gives ceil(2.3) = 3, exactly 10
            // gives 1, and 0 gives 0. Casting to decimal keeps the fraction that integer division
            // would drop.
            var totalTaskCount = Math.Ceiling((decimal)printBillEntities.Count / 10);

            if (progressBar != null)
            {
                // Reset before any batch runs, so the bar counts returned bills from zero up to
                // the total number of input bills.
                progressBar.Value = 0;
                progressBar.Maximum = printBillEntities.Count;
            }

            // More than one batch goes through the loop. One batch, or an empty list (0 batches),
            // takes the else branch and sends the whole list in a single call.
            if (totalTaskCount > 1)
            {
                for (int j = 0; j < totalTaskCount; j++)
                {
                    // Batch j covers items 10*j to 10*j+9; with 23 bills, j = 2 skips 20 and takes
                    // the last 3. ToList builds a separate list each time round, so each task's
                    // lambda captures its own batch.
                    List<BasePrintBillEntity> batch = printBillEntities.Skip(10 * j).Take(10).ToList();

                    // The lambda returns the completion source's task, which is why StartNew
                    // yields Task<Task<List>>; the inner task is already complete by the time the
                    // outer one finishes.
                    var task = Task.Factory.StartNew(() =>
                    {
                        var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                        var result = MinovioElecBillHelper.Bind33ElecBillByUserCodeAndMobile(batch, elecUserAccountEntity);
                        // SetResult completes the inner task with the bind result, which may be
                        // null. A bind call that throws faults the outer task instead.
                        completionSource.SetResult(result);
                        return completionSource.Task;
                    });

                    // task.Result blocks this thread until the batch's bind call returns, so
                    // batches are bound one at a time and in order. A faulted task throws an
                    // AggregateException here, which leaves the method before any database update.
                    if (task.Result.Result != null)
                    {
                        if (progressBar != null)
                        {
                            // BeginInvoke queues the increment on the bar's UI thread. The queued
                            // lambda reads an already completed result, so it never blocks.
                            progressBar.BeginInvoke(new Action(() =>
                            {
                                // The batch's returned count is added only while the bar is below
                                // Maximum.
                                if (progressBar.Value < progressBar.Maximum)
                                {
                                    progressBar.Value += task.Result.Result.Count;
                                }
                            }));
                        }
                        // A batch whose result is null is not recorded, so its bills are neither
                        // written back nor counted.
                        taskList.Add(task);
                    }
                }
            }
            else
            {
                // Single-call path for ten bills or fewer. It uses the same completion-source
                // wrapping and the same blocking wait as the loop.
                Task<Task<List<BasePrintBillEntity>>> task = Task.Factory.StartNew(() =>
                {
                    var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                    var result = MinovioElecBillHelper.Bind33ElecBillByUserCodeAndMobile(printBillEntities, elecUserAccountEntity);

                    completionSource.SetResult(result);
                    return completionSource.Task;
                });

                if (task.Result.Result != null)
                {
                    if (progressBar != null)
                    {
                        progressBar.BeginInvoke(new Action(() =>
                        {
                            if (progressBar.Value < progressBar.Maximum)
                            {
                                progressBar.Value += task.Result.Result.Count;
                            }
                        }));
                    }
                    taskList.Add(task);
                }
            }

            // Runs only after every batch has been bound. Each recorded result list is written
            // back, and the changed-row counts that UpdateBillCodeAndBigPen reports are added up.
            var updatecount = taskList.Sum(item => UpdateBillCodeAndBigPen(item.Result.Result));

            // The caller's action runs only when at least one row was updated. A total of zero
            // shows the error and skips it.
            if (updatecount > 0)
            {
                DevMessageUtilities.ShowTips("共获取运单号" + updatecount + "条");
                // Invoked without a null check, after the tip has been shown, so callers must pass
                // a non-null action.
                method();
            }
            else
            {
                DevMessageUtilities.ShowError("当前没有获取到运单号,请联系示例物流调度！");
            }
        }


        /// <summary>
        /// 异步快宝 并发控制在5个 避免没有单号
        /// </summary>
        /// <param name="printBillEntities"></param>
        /// <param name="elecUserAccountEntity"></param>
        /// <param name="frm"></param>
        /// <param name="progressBar"></param>
        /// <param name="method"></param>
        public static void GetKuaiBaoBillCodeByMultiThread(List<BasePrintBillEntity> printBillEntities, KuaiBaoElecUserInfoEntity elecUserAccountEntity, Form frm, ProgressBar progressBar, Action method)
        {
            // Same gate as the other entry points; the rest follows the ten-bill method except for
            // the batch size and the bind call.
            if (!CheckPrintData(printBillEntities))
            {
                return;
            }
            List<Task<Task<List<BasePrintBillEntity>>>> taskList = new List<Task<Task<List<BasePrintBillEntity>>>>();
            // Batches of five here: 12 bills gives ceil(2.4) = 3 batches of 5, 5 and 2, while five
            // or fewer bills take the single-call branch.
            var totalTaskCount = Math.Ceiling((decimal)printBillEntities.Count / 5);

            if (progressBar != null)
            {
                progressBar.Value = 0;
                progressBar.Maximum = printBillEntities.Count;
            }

            if (totalTaskCount > 1)
            {
                for (int j = 0; j < totalTaskCount; j++)
                {
                    // Batch j covers items 5*j to 5*j+4, so j = 2 with 12 bills takes items 10 and
                    // 11.
                    List<BasePrintBillEntity> batch = printBillEntities.Skip(5 * j).Take(5).ToList();

                    var task = Task.Factory.StartNew(() =>
                    {
                        var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                        // The list returned by Bind77ElecBillByUserCodeAndMobile, not the input
                        // batch, is what is later written back, so only bills the bind call
                        // returns get updated.
                        var result = MinovioElecBillHelper.Bind77ElecBillByUserCodeAndMobile(batch, elecUserAccountEntity);
                        completionSource.SetResult(result);
                        return completionSource.Task;
                    });

                    // Blocks until this batch is bound before the loop moves on; a null result
                    // drops the batch from the write-back.
                    if (task.Result.Result != null)
                    {
                        if (progressBar != null)
                        {
                            progressBar.BeginInvoke(new Action(() =>
                            {
                                if (progressBar.Value < progressBar.Maximum)
                                {
                                    progressBar.Value += task.Result.Result.Count;
                                }
                            }));
                        }
                        taskList.Add(task);
                    }
                }
            }
            else
            {
                // Used for five bills or fewer; the whole input list goes to a single bind call.
                Task<Task<List<BasePrintBillEntity>>> task = Task.Factory.StartNew(() =>
                {
                    var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                    var result = MinovioElecBillHelper.Bind77ElecBillByUserCodeAndMobile(printBillEntities, elecUserAccountEntity);

                    completionSource.SetResult(result);
                    return completionSource.Task;
                });

                if (task.Result.Result != null)
                {
                    if (progressBar != null)
                    {
                        progressBar.BeginInvoke(new Action(() =>
                        {
                            if (progressBar.Value < progressBar.Maximum)
                            {
                                progressBar.Value += task.Result.Result.Count;
                            }
                        }));
                    }
                    taskList.Add(task);
                }
            }

            // Write-back and totalling as in the ten-bill methods; the action runs only for a
            // positive total.
            var updatecount = taskList.Sum(item => UpdateBillCodeAndBigPen(item.Result.Result));

            if (updatecount > 0)
            {
                DevMessageUtilities.ShowTips("共获取运单号" + updatecount + "条");
                method();
            }
            else
            {
                DevMessageUtilities.ShowError("当前没有获取到运单号,请联系示例物流调度！");
            }
        }

        /// <summary>
        /// 从仓3.0 邵阳外 电子面单 绑定运单号 并打印 多线程  测试环境
        /// </summary>
        /// <param name="printBillEntities">打印数据源</param>
        /// <param name="elecUserAccountEntity">电子面单账号</param>
        public static List<BasePrintBillEntity> GetBillByMultiThread(List<BasePrintBillEntity> printBillEntities, ElecUserAccount22Entity elecUserAccountEntity, Form frm, ProgressBar progressBar)
        {
            // Collects the non-null bind results; this list is the method's output, and nothing is
            // written to the database here.
            List<BasePrintBillEntity> printlist = new List<BasePrintBillEntity>();
            if (!CheckPrintData(printBillEntities))
            {
                // Returns null rather than an empty list when the gate fails, so callers must
                // handle both.
                return null;
            }
            List<Task<Task<List<BasePrintBillEntity>>>> taskList = new List<Task<Task<List<BasePrintBillEntity>>>>();
            var totalTaskCount = Math.Ceiling((decimal)printBillEntities.Count / 10);

            // This method sets Value and Maximum directly, so a non-null progressBar is required.
            progressBar.Value = 0;
            progressBar.Maximum = printBillEntities.Count;
            if (totalTaskCount > 1)
            {
                for (int j = 0; j < totalTaskCount; j++)
                {
                    List<BasePrintBillEntity> batch = printBillEntities.Skip(10 * j).Take(10).ToList();

                    var task = Task.Factory.StartNew(() =>
                    {
                        var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                        var printpdflist = MinovioElecBillHelper.BindElecBillByCustomerId(batch, elecUserAccountEntity);
                        // The shared list is appended to inside the task. Each batch is waited on
                        // before the next starts, so the appends do not overlap. A failed batch
                        // (null) adds nothing.
                        printlist.AddRange(printpdflist ?? new List<BasePrintBillEntity>());
                        completionSource.SetResult(printpdflist);
                        return completionSource.Task;
                    });

                    // Here an empty result list also skips the progress update and the task list,
                    // not just a null one.
                    if (task.Result.Result != null && task.Result.Result.Count > 0)
                    {
                        progressBar.BeginInvoke(new Action(() =>
                        {
                            if (progressBar.Value < progressBar.Maximum)
                            {
                                progressBar.Value += task.Result.Result.Count;
                            }
                        }));
                        taskList.Add(task);
                    }
                }
            }
            else
            {
                Task<Task<List<BasePrintBillEntity>>> task = Task.Factory.StartNew(() =>
                {
                    var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                    var printpdflist = MinovioElecBillHelper.BindElecBillByCustomerId(printBillEntities, elecUserAccountEntity);
                    // Single call for ten bills or fewer; a null result is replaced by an empty
                    // list so AddRange never gets null.
                    printlist.AddRange(printpdflist ?? new List<BasePrintBillEntity>());
                    completionSource.SetResult(printpdflist);
                    return completionSource.Task;
                });

                if (task.Result.Result != null && task.Result.Result.Count > 0)
                {
                    progressBar.BeginInvoke(new Action(() =>
                    {
                        if (progressBar.Value < progressBar.Maximum)
                        {
                            progressBar.Value += task.Result.Result.Count;
                        }
                    }));
                    taskList.Add(task);
                }
            }

            // The count comes from the collected list, so it reports bound bills, not updated
            // database rows.
            var updatecount = printlist.Count;

            if (updatecount > 0)
            {
                // Unlike the other entry points, no follow-up action runs; the caller decides what
                // to do with the returned list.
                DevMessageUtilities.ShowTips("共获取运单号" + updatecount + "条");
            }
            else
            {
                DevMessageUtilities.ShowError("当前没有获取到运单号,请联系示例物流调度！");
            }

            // The returned list is never null at this point, but it may be empty when no batch
            // produced bills.
            return printlist;
        }

        /// <summary>
        /// 从仓3.0 邵阳外 电子面单 绑定运单号 并打印 多线程  测试环境
        /// </summary>
        /// <param name="printBillEntities">打印数据源</param>
        /// <param name="elecUserAccountEntity">电子面单账号</param>
        public static void GetBillAndBigPenByMultiThread(List<BasePrintBillEntity> printBillEntities, ElecUserAccount22Entity elecUserAccountEntity, Form frm, ProgressBar progressBar,Action method)
        {
            // Binds with the 22 account like GetBillByMultiThread, but writes the results back and
            // then runs method instead of returning them.
            if (!CheckPrintData(printBillEntities))
            {
                return;
            }
            List<Task<Task<List<BasePrintBillEntity>>>> taskList = new List<Task<Task<List<BasePrintBillEntity>>>>();
            // Ten bills per batch: 25 bills gives ceil(2.5) = 3 batches of 10, 10 and 5.
            var totalTaskCount = Math.Ceiling((decimal)printBillEntities.Count / 10);

            if (progressBar != null)
            {
                progressBar.Value = 0;
                progressBar.Maximum = printBillEntities.Count;
            }

            if (totalTaskCount > 1)
            {
                for (int j = 0; j < totalTaskCount; j++)
                {
                    List<BasePrintBillEntity> batch = printBillEntities.Skip(10 * j).Take(10).ToList();

                    var task = Task.Factory.StartNew(() =>
                    {
                        var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                        // BindElecBillByCustomerId result for this batch; null results are dropped
                        // by the check below.
                        var result = MinovioElecBillHelper.BindElecBillByCustomerId(batch, elecUserAccountEntity);
                        completionSource.SetResult(result);
                        return completionSource.Task;
                    });

                    // Blocking wait for this batch before the next one is sliced and started.
                    if (task.Result.Result != null)
                    {
                        if (progressBar != null)
                        {
                            progressBar.BeginInvoke(new Action(() =>
                            {
                                if (progressBar.Value < progressBar.Maximum)
                                {
                                    progressBar.Value += task.Result.Result.Count;
                                }
                            }));
                        }
                        taskList.Add(task);
                    }
                }
            }
            else
            {
                Task<Task<List<BasePrintBillEntity>>> task = Task.Factory.StartNew(() =>
                {
                    var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                    // Whole list in one bind call when there are ten bills or fewer.
                    var result = MinovioElecBillHelper.BindElecBillByCustomerId(printBillEntities, elecUserAccountEntity);

                    completionSource.SetResult(result);
                    return completionSource.Task;
                });

                if (task.Result.Result != null)
                {
                    if (progressBar != null)
                    {
                        progressBar.BeginInvoke(new Action(() =>
                        {
                            if (progressBar.Value < progressBar.Maximum)
                            {
                                progressBar.Value += task.Result.Result.Count;
                            }
                        }));
                    }
                    taskList.Add(task);
                }
            }

            // Writes back and totals the changed rows only once all batches are done.
            var updatecount = taskList.Sum(item => UpdateBillCodeAndBigPen(item.Result.Result));

            if (updatecount > 0)
            {
                DevMessageUtilities.ShowTips("共获取运单号" + updatecount + "条");
                method();
            }
            else
            {
                DevMessageUtilities.ShowError("当前没有获取到运单号,请联系示例物流调度！");
            }
        }

        /// <summary>
        /// 从仓118 电子面单异步 绑定运单号 并打印
        /// </summary>
        /// <param name="printBillEntities">打印数据源</param>
        /// <param name="elecUserAccountEntity">电子面单账号</param>
        public static void Get118BillAndBigPenByMultiThread(List<BasePrintBillEntity> printBillEntities, ElecUserAccount118Entity elecUserAccountEntity, Form frm, ProgressBar progressBar, Action method)
        {
            if (!CheckPrintData(printBillEntities))
            {
                return;
            }
            List<Task<Task<List<BasePrintBillEntity>>>> taskList = new List<Task<Task<List<BasePrintBillEntity>>>>();
            // Ten bills per batch, counted in the same way as in the other ten-bill methods.
            var totalTaskCount = Math.Ceiling((decimal)printBillEntities.Count / 10);

            if (progressBar != null)
            {
                progressBar.Value = 0;
                progressBar.Maximum = printBillEntities.Count;
            }

            if (totalTaskCount > 1)
            {
                for (int j = 0; j < totalTaskCount; j++)
                {
                    List<BasePrintBillEntity> batch = printBillEntities.Skip(10 * j).Take(10).ToList();

                    var task = Task.Factory.StartNew(() =>
                    {
                        var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                        // Bind118ElecBillByCustomerId with the 118 account; its returned list is
                        // what gets written back.
                        var result = MinovioElecBillHelper.Bind118ElecBillByCustomerId(batch, elecUserAccountEntity);
                        completionSource.SetResult(result);
                        return completionSource.Task;
                    });

                    // Blocks until this batch's bind call returns, so the 118 calls never overlap.
                    if (task.Result.Result != null)
                    {
                        if (progressBar != null)
                        {
                            progressBar.BeginInvoke(new Action(() =>
                            {
                                if (progressBar.Value < progressBar.Maximum)
                                {
                                    progressBar.Value += task.Result.Result.Count;
                                }
                            }));
                        }
                        taskList.Add(task);
                    }
                }
            }
            else
            {
                Task<Task<List<BasePrintBillEntity>>> task = Task.Factory.StartNew(() =>
                {
                    var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();
                    // Single bind call for ten bills or fewer, or for an empty list.
                    var result = MinovioElecBillHelper.Bind118ElecBillByCustomerId(printBillEntities, elecUserAccountEntity);
                    completionSource.SetResult(result);
                    return completionSource.Task;
                });

                if (task.Result.Result != null)
                {
                    if (progressBar != null)
                    {
                        progressBar.BeginInvoke(new Action(() =>
                        {
                            if (progressBar.Value < progressBar.Maximum)
                            {
                                progressBar.Value += task.Result.Result.Count;
                            }
                        }));
                    }
                    taskList.Add(task);
                }
            }

            // The action runs only if the write-back changed at least one row.
            var updatecount = taskList.Sum(item => UpdateBillCodeAndBigPen(item.Result.Result));
            if (updatecount > 0)
            {
                DevMessageUtilities.ShowTips("共获取运单号" + updatecount + "条");
                method();
            }
            else
            {
                DevMessageUtilities.ShowError("当前没有获取到运单号,请联系示例物流调度！");
            }
        }

        /// <summary>
        /// 3.0 测试 绑定运单号 并打印
        /// </summary>
        /// <param name="printBillEntities">打印数据源</param>
        /// <param name="elecUserAccountEntity">电子面单账号</param>
        public static void Get5882BillAndBigPenByMultiThread(List<BasePrintBillEntity> printBillEntities, ElecUserAccount5882Entity elecUserAccountEntity, Form frm, ProgressBar progressBar, Action method)
        {
            if (!CheckPrintData(printBillEntities))
            {
                return;
            }
            List<Task<Task<List<BasePrintBillEntity>>>> taskList = new List<Task<Task<List<BasePrintBillEntity>>>>();
            // Ten bills per batch: 7 bills gives ceil(0.7) = 1, which takes the single-call
            // branch.
            var totalTaskCount = Math.Ceiling((decimal)printBillEntities.Count / 10);

            if (progressBar != null)
            {
                progressBar.Value = 0;
                progressBar.Maximum = printBillEntities.Count;
            }

            if (totalTaskCount > 1)
            {
                for (int j = 0; j < totalTaskCount; j++)
                {
                    List<BasePrintBillEntity> batch = printBillEntities.Skip(10 * j).Take(10).ToList();

                    var task = Task.Factory.StartNew(() =>
                    {
                        var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                        // Bind5882ElecBillByCustomerId with the 5882 account for this batch.
                        var result = MinovioElecBillHelper.Bind5882ElecBillByCustomerId(batch, elecUserAccountEntity);
                        completionSource.SetResult(result);
                        return completionSource.Task;
                    });

                    if (task.Result.Result != null)
                    {
                        if (progressBar != null)
                        {
                            progressBar.BeginInvoke(new Action(() =>
                            {
                                if (progressBar.Value < progressBar.Maximum)
                                {
                                    progressBar.Value += task.Result.Result.Count;
                                }
                            }));
                        }
                        taskList.Add(task);
                    }
                }
            }
            else
            {
                Task<Task<List<BasePrintBillEntity>>> task = Task.Factory.StartNew(() =>
                {
                    var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();
                    // Whole list in one call to the 5882 bind.
                    var result = MinovioElecBillHelper.Bind5882ElecBillByCustomerId(printBillEntities, elecUserAccountEntity);
                    completionSource.SetResult(result);
                    return completionSource.Task;
                });

                if (task.Result.Result != null)
                {
                    if (progressBar != null)
                    {
                        progressBar.BeginInvoke(new Action(() =>
                        {
                            if (progressBar.Value < progressBar.Maximum)
                            {
                                progressBar.Value += task.Result.Result.Count;
                            }
                        }));
                    }
                    taskList.Add(task);
                }
            }

            // Total of changed rows across all recorded batches; zero leads to the error message.
            var updatecount = taskList.Sum(item => UpdateBillCodeAndBigPen(item.Result.Result));
            if (updatecount > 0)
            {
                DevMessageUtilities.ShowTips("共获取运单号" + updatecount + "条");
                method();
            }
            else
            {
                DevMessageUtilities.ShowError("当前没有获取到运单号,请联系示例物流调度！");
            }
        }

        /// <summary>
        /// 百世3.0邵阳外_生产 电子面单异步 绑定运单号 并打印 (兼容44码为中通的数据)
        /// </summary>
        /// <param name="printBillEntities">打印数据源</param>
        /// <param name="elecUserAccountEntity">电子面单账号</param>
        public static void Get44BillAndBigPenByMultiThread(List<BasePrintBillEntity> printBillEntities, ElecUserAccount44Entity elecUserAccountEntity, Form frm, ProgressBar progressBar, Action method)
        {
            if (!CheckPrintData(printBillEntities))
            {
                return;
            }
            List<Task<Task<List<BasePrintBillEntity>>>> taskList = new List<Task<Task<List<BasePrintBillEntity>>>>();
            // Ten bills per batch, counted in the same way as in the other ten-bill methods.
            var totalTaskCount = Math.Ceiling((decimal)printBillEntities.Count / 10);

            if (progressBar != null)
            {
                progressBar.Value = 0;
                progressBar.Maximum = printBillEntities.Count;
            }

            if (totalTaskCount > 1)
            {
                for (int j = 0; j < totalTaskCount; j++)
                {
                    List<BasePrintBillEntity> batch = printBillEntities.Skip(10 * j).Take(10).ToList();

                    var task = Task.Factory.StartNew(() =>
                    {
                        var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                        // Bind44ElecBillByUserCodeAndMobile with the 44 account for this batch;
                        // its returned bills carry the values that are written back.
                        var result = MinovioElecBillHelper.Bind44ElecBillByUserCodeAndMobile(batch, elecUserAccountEntity);
                        completionSource.SetResult(result);
                        return completionSource.Task;
                    });

                    // Blocking wait; a null result leaves this batch out of the update.
                    if (task.Result.Result != null)
                    {
                        if (progressBar != null)
                        {
                            progressBar.BeginInvoke(new Action(() =>
                            {
                                if (progressBar.Value < progressBar.Maximum)
                                {
                                    progressBar.Value += task.Result.Result.Count;
                                }
                            }));
                        }
                        taskList.Add(task);
                    }
                }
            }
            else
            {
                Task<Task<List<BasePrintBillEntity>>> task = Task.Factory.StartNew(() =>
                {
                    var completionSource = new TaskCompletionSource<List<BasePrintBillEntity>>();

                    // Whole list in one call to the 44 bind.
                    var result = MinovioElecBillHelper.Bind44ElecBillByUserCodeAndMobile(printBillEntities, elecUserAccountEntity);

                    completionSource.SetResult(result);
                    return completionSource.Task;
                });

                if (task.Result.Result != null)
                {
                    if (progressBar != null)
                    {
                        progressBar.BeginInvoke(new Action(() =>
                        {
                            if (progressBar.Value < progressBar.Maximum)
                            {
                                progressBar.Value += task.Result.Result.Count;
                            }
                        }));
                    }
                    taskList.Add(task);
                }
            }

            // Writes back and totals the changed rows, then decides between the tip with the
            // action and the error.
            var updatecount = taskList.Sum(item => UpdateBillCodeAndBigPen(item.Result.Result));

            if (updatecount > 0)
            {
                DevMessageUtilities.ShowTips("共获取运单号" + updatecount + "条");
                method();
            }
            else
            {
                DevMessageUtilities.ShowError("当前没有获取到运单号,请联系示例物流调度！");
            }
        }

        /// <summary>
        /// Writes each bill's bound values to the row with the same Id and returns the sum of the
        /// positive counts SetProperty reports. An empty list returns 0 without issuing any update,
        /// and callers never pass null because null results are filtered out first.
        /// </summary>
        public static int UpdateBillCodeAndBigPen(List<BasePrintBillEntity> list)
        {
            var changecount = 0;
            // A single manager over the shared DbHelper serves every update in the loop.
            BasePrintBillManager manager = new BasePrintBillManager(BillPrintHelper.DbHelper);
            foreach (BasePrintBillEntity item in list)
            {
                // A new field map for each bill. The five fields below are added whatever their
                // values, so the stored print mark, package, order id and bill code take whatever
                // the bind call returned.
                var fields = new Dictionary<string, object>();
                fields.Add(BasePrintBillEntity.FieldPrintMark, item.PrintMark);
                fields.Add(BasePrintBillEntity.FieldJiBao, item.JiBao); //大头笔和集包地走的逻辑一致在这里修改
                fields.Add(BasePrintBillEntity.FieldOrderId, item.OrderId);
                fields.Add(BasePrintBillEntity.FieldBillCode, item.BillCode);
                // ModifiedOn is stamped with local time at the moment of each update.
                fields.Add(BasePrintBillEntity.FieldModifiedOn, DateTime.Now);

                #region 获取目的地编码和名称
                // Destination code and name are added only when non-empty, so a bind result
                // without them leaves the stored destination columns out of the update.
                if (!string.IsNullOrEmpty(item.AssignSiteCode))
                {
                    fields.Add(BasePrintBillEntity.FieldAssignSiteCode, item.AssignSiteCode);
                }
                if ( !string.IsNullOrEmpty(item.AssignSiteName))
                {
                    fields.Add(BasePrintBillEntity.FieldAssignSiteName, item.AssignSiteName);
                }
                #endregion
                // Id alone selects the row to update.
                var primaryKeyLogic = new KeyValuePair<string, object>(BasePrintBillEntity.FieldId, item.Id);
                var result = manager.SetProperty(primaryKeyLogic, fields);
                // Only a positive result adds to the total; zero or less counts as a failure and
                // is logged without stopping the loop.
                if (result > 0)
                {
                    changecount = changecount + result;
                    // Both branches log the whole item as JSON, so the log records exactly the
                    // values sent for that bill.
                    LogUtilities.WriteLine("更新单号成功----" + JsonUtilities.FastToJson(item));
                }
                else
                {
                    LogUtilities.WriteLine("更新单号失败----" + JsonUtilities.FastToJson(item));
                }

            }
            return changecount;
        }

        /// <summary>
        /// 没有单号的面单：确认后按默认的电子面单账号类型（没有设置时 22）获取单号和大头笔（进度条显示进度），取到后执行 method
        /// </summary>
        /// <param name="list">没有单号的面单</param>
        /// <param name="frm">窗体</param>
        /// <param name="progressBar">进度条</param>
        /// <param name="method">取到单号后执行的方法（打印）</param>
        public static void GetBillByDefaultAccount(List<BasePrintBillEntity> list, Form frm, ProgressBar progressBar, Action method)
        {
            // The default account type is a description string and is matched below against the
            // ElecAccountType descriptions.
            string elecAccountType = BillPrintHelper.GetDefaultElecAccount();
            if (string.IsNullOrEmpty(elecAccountType))
            {
                // With no default configured, the 22 account type is used, and the prompt below
                // names it.
                elecAccountType = ElecAccountType.Elec22.ToDescription();
            }
            // Declining the prompt returns before the progress bar is shown or any bind call is
            // made.
            if (!DevMessageUtilities.ConfirmYesNo("有" + list.Count + "条面单未获取单号，确定获取" + elecAccountType + "号段的电子面单后打印吗？"))
            {
                return;
            }
            // Shown before the call and hidden after it. The chosen method blocks until every
            // batch is bound and written, so the bar stays visible for the whole run.
            progressBar.Visible = true;
            // Exact string comparison against each type's description. A value matching none of
            // them, including the 22 description, falls through to the 22 account method.
            if (elecAccountType == ElecAccountType.Elec118.ToDescription())
            {
                Get118BillAndBigPenByMultiThread(list, BillPrintHelper.Get118ElecAccountEntity(), frm, progressBar, method);
            }
            else if (elecAccountType == ElecAccountType.Elec5882.ToDescription())
            {
                Get5882BillAndBigPenByMultiThread(list, BillPrintHelper.Get5882ElecAccountEntity(), frm, progressBar, method);
            }
            else if (elecAccountType == ElecAccountType.Elec44.ToDescription())
            {
                Get44BillAndBigPenByMultiThread(list, BillPrintHelper.Get44ElecAccountEntity(), frm, progressBar, method);
            }
            else if (elecAccountType == ElecAccountType.Elec77.ToDescription())
            {
                // The Elec77 account uses the five-bill batches; the other types use ten.
                GetKuaiBaoBillCodeByMultiThread(list, BillPrintHelper.GetKuaiBaoElecUserInfoEntity(), frm, progressBar, method);
            }
            else if (elecAccountType == ElecAccountType.Elec33.ToDescription())
            {
                GetCaiNiaoBillCodeByMultiThread(list, BillPrintHelper.GetCaiNiaoElecUserInfoEntity(), frm, progressBar, method);
            }
            else
            {
                // Fallback for the 22 account and for any unrecognised type string.
                GetBillAndBigPenByMultiThread(list, BillPrintHelper.Get22ElecAccountEntity(), frm, progressBar, method);
            }
            // Reached after the chosen method has returned, whether it ran the action or showed
            // the error.
            progressBar.Visible = false;
        }

        public static bool CheckPrintData(List<BasePrintBillEntity> printBillEntities)
        {
            return true;
        }
    }

}
#endregion
