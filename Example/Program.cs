/*
 * Runs one pass of the trace data flow on a SQLite file reached through SqlServerStandIn. It
 * creates the schema from Trace.sql when the file is missing, then writes and rereads users,
 * goods, a batch download, a task, QR codes, statistics and an activation. Each stage opens its
 * own TraceDataContext on the one shared open connection, so a later stage reads from the database
 * and not from an earlier context's cache. Keys generated on insert are carried forward in locals
 * to link later rows.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using db;
using Model;
using Stubs;

namespace Example
{
	/// <summary>
	/// The libraries' start: Example.exe ORDER CODE... runs every job once for that order and
	/// prints what it reads back.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			// With no arguments the order is ORD-1 and the codes are C1 and C2; for example,
			// Example.exe O9 X Y gives order O9, codes X and Y, and batch B-O9.
			string order = args.Length > 0 ? args[0] : "ORD-1";
			string[] codes = args.Length > 1 ? args.Skip(1).ToArray() : new[] { "C1", "C2" };
			string batchNumber = "B-" + order;
			string constr = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;
			// The file is checked before Open because opening a SQLite connection can create an
			// empty file; the path is the Data Source key of the connection string.
			bool exists = File.Exists((string)new DbConnectionStringBuilder { ConnectionString = constr }["Data Source"]);
			using (var connection = new SqlServerStandIn(constr))
			{
				connection.Open();
				// The schema script runs only for a new file; an existing file is used as it is,
				// with any rows from earlier runs.
				if (!exists)
				{
					DbCommand command = connection.CreateCommand();
					// The whole script goes through one ExecuteNonQuery and is read from the
					// executable's directory, not the working directory.
					command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trace.sql"));
					command.ExecuteNonQuery();
				}

				// Settings
				Console.WriteLine("Settings: Config.appkey={0}, UserInfo.appkey={1}, Userid={2}", Config.appkey, Model.UserInfo.appkey, Model.UserInfo.Userid);

				// Users and goods, written in one context and read in another
				int userId, goodId;
				// The module is submitted first so that its generated modularId exists before the
				// Authentication row takes it.
				using (var context = new TraceDataContext(connection))
				{
					var module = new ModularInfo { modularName = "Activation", url = "/activate" };
					context.ModularInfo.InsertOnSubmit(module);
					context.SubmitChanges();
					var user = new db.UserInfo { userName = "operator", userAccount = "op-" + order, createDate = DateTime.Now };
					user.Authentication.Add(new Authentication { modularId = module.modularId });
					var goods = new Goods { goodcode = "G-" + order, goodname = "Green tea", UserInfo = user,
						BrandInfo = new BrandInfo { brandName = "Spring" },
						UnitInfo = new UnitInfo { unitCode = "box", unitName = "Box", creater = user.userName } };
					// Only the goods is inserted explicitly; the user, its authentication, the
					// brand and the unit reach the database through their links to it, and
					// SubmitChanges inserts parents before the rows that refer to them.
					context.Goods.InsertOnSubmit(goods);
					context.SubmitChanges();
					// The keys are read after SubmitChanges, when the generated values have been
					// filled in; later contexts look rows up by them.
					userId = user.userId;
					goodId = goods.goodId;
				}
				// A fresh context has nothing cached, so these reads show what was actually
				// stored.
				using (var context = new TraceDataContext(connection))
				{
					var user = context.UserInfo.Single(u => u.userId == userId);
					// Each module name is its own query, run only when string.Join enumerates the
					// sequence.
					var modules = user.Authentication.Select(a => context.ModularInfo.Single(m => m.modularId == a.modularId).modularName);
					Console.WriteLine("User {0}: modules {1}", user.userAccount, string.Join(", ", modules));
					var goods = context.Goods.Single(g => g.goodId == goodId);
					Console.WriteLine("Goods {0} {1}: brand {2}, unit {3}, created by {4}", goods.goodcode, goods.goodname, goods.BrandInfo.brandName, goods.UnitInfo.unitName, goods.UserInfo.userAccount);
				}

				// Batch download and task, QR codes, statistics
				using (var context = new TraceDataContext(connection))
				{
					var goods = context.Goods.Single(g => g.goodId == goodId);
					// The batch is never passed to InsertOnSubmit: assigning Goods links it to a
					// tracked goods, so SubmitChanges inserts it and fills batchId; with codes C1
					// and C2, qty is 2.
					var batch = new QRCode_BatchDown { batchNumber = batchNumber, qty = codes.Length, downStatus = 1, Goods = goods };
					context.SubmitChanges();
					// The task takes the batch's generated id as its taskId, so the batch must be
					// submitted before this line.
					var task = new TaskList { taskId = batch.batchId, goodcode = goods.goodcode, creater = userId };
					context.TaskList.InsertOnSubmit(task);
					context.SubmitChanges();
					Console.WriteLine("Batch {0}: {1} codes of {2}; task {3}", batch.batchNumber, batch.qty, batch.Goods.goodname, task.taskId);

					// One QRCode row per code, numbered by position: C1 gets qrCodeSn 1 and C2
					// gets 2, all with status 0.
					context.QRCode.InsertAllOnSubmit(codes.Select((code, i) => new db.QRCode { taskId = task.taskId, productCompany = goods.BrandInfo.brandName,
						goodcode = goods.goodcode, orderNumber = order, batchNumber = batchNumber, qrCodeSn = i + 1, qrCode = code, qualityInfo = "passed", qrc_status = 0 }));
					context.SubmitChanges();
					// codes is never empty here, since the argument branch is taken only when args
					// has more than one item. The match uses both code and order because one code
					// can appear under several orders.
					var first = context.QRCode.First(q => q.qrCode == codes[0] && q.orderNumber == order);
					var quality = new QualityInfo { qrcodeStatus = first.qrc_status, goodName = context.Goods.First(g => g.goodcode == first.goodcode).goodname,
						productCompany = first.productCompany, batchNumber = first.batchNumber, qualityInfo = first.qualityInfo, codeSN = first.qrCodeSn, taskId = first.taskId };
					Console.WriteLine("Quality of {0}: {1} of {2}, batch {3}, {4}, SN {5}, task {6}, status {7}", first.qrCode, quality.goodName, quality.productCompany, quality.batchNumber, quality.qualityInfo, quality.codeSN, quality.taskId, quality.qrcodeStatus);
					// first is tracked by this context, so the next SubmitChanges writes the new
					// status.
					first.qrc_status = (int)myEnum.ActivateDirection.activate;
					context.SubmitChanges();

					// The counts record one activated code out of all of them; with two codes,
					// plan and scan are 2, activated is 1 and not activated is 1.
					var statistic = new StatisticsInfo { goodId = goodId, orderNumber = order, batchNumber = batchNumber, planQty = codes.Length, scanQty = codes.Length, activateQty = 1, unactivateQty = codes.Length - 1, modifiedDate = DateTime.Now };
					context.StatisticsInfo.InsertOnSubmit(statistic);
					// The statistic is submitted before its detail so that statisticId holds the
					// generated key the detail refers to.
					context.SubmitChanges();
					context.StatisticsInfo_Detail.InsertOnSubmit(new StatisticsInfo_Detail { statisticId = statistic.statisticId, activateQty = 1, scanQty = codes.Length, modifiedDate = DateTime.Now, userId = userId, submitCode = "S1" });
					context.SubmitChanges();
				}
				using (var context = new TraceDataContext(connection))
				{
					// The codes are listed in qrCodeSn order, so the code whose status changed
					// above comes first.
					foreach (var code in context.QRCode.Where(q => q.orderNumber == order).OrderBy(q => q.qrCodeSn))
					{
						Console.WriteLine("Code {0} of {1}: SN {2}, status {3}", code.qrCode, code.orderNumber, code.qrCodeSn, code.qrc_status);
					}
					// ToList runs the statistics query in full before the loop sends detail
					// queries through the same context.
					foreach (var statistic in context.StatisticsInfo.Where(s => s.orderNumber == order).ToList())
					{
						// Dates become Unix seconds through Seconds, and null dates stay null.
						var record = new ActivateCodeRecord { statisticId = statistic.statisticId, orderNumber = statistic.orderNumber, batchNumber = statistic.batchNumber, modifiedDate = Seconds(statistic.modifiedDate),
							planQty = statistic.planQty, activateQty = statistic.activateQty, unactivateQty = statistic.unactivateQty, scanQty = statistic.scanQty };
						Console.WriteLine("Statistics {0} of {1}/{2}: plan {3}, scanned {4}, activated {5}, not activated {6}", record.statisticId, record.orderNumber, record.batchNumber, record.planQty, record.scanQty, record.activateQty, record.unactivateQty);
						foreach (var detail in context.StatisticsInfo_Detail.Where(d => d.statisticId == statistic.statisticId))
						{
							var line = new ActivateCodeRecordDetail { id = detail.StatisticsInfo_DetailId, activateQty = detail.activateQty, modifiedDate = Seconds(detail.modifiedDate), scanQty = detail.scanQty };
							Console.WriteLine("  detail {0}: scanned {1}, activated {2}", line.id, line.scanQty, line.activateQty);
						}
					}
				}

				// Activation: one ActivatedHistory row and one ActivatedQRCode row per code
				var info = new ActivateInfo { OrderNumber = order, BatchNumber = batchNumber, OrderQty = codes.Length.ToString(), QualityInfo = "passed", LabelLength = codes.Length,
					SubmitTime = Seconds(DateTime.Now).Value, ActivateType = (int)myEnum.ActivateType.array, ActivateDirection = (int)myEnum.ActivateDirection.activate,
					userId = Model.UserInfo.Userid, submitCode = Guid.NewGuid().ToString("N"), line = "L1",
					Data = codes.Select((code, i) => new Model.QRCode { CodeSN = i + 1, CodeStr = code }).ToList() };
				// The activation is written with raw SQL through ExecuteCommand, whose {n}
				// placeholders become parameters. The history row and its code rows share the Guid
				// id, which links each code row to its history row.
				using (var context = new TraceDataContext(connection))
				{
					Guid id = Guid.NewGuid();
					// Status is the success value, Retry starts at 0, and CreateDate is passed as
					// text in the form yyyy-MM-dd HH:mm:ss.
					context.ExecuteCommand("INSERT INTO ActivatedHistory (ID, OrderNumber, BatchNumber, OrderQty, QualityInfo, LabelLength, SubmitTime, ActivateType, ActivateDirection, UserID, SubmitCode, Line, Status, Retry, CreateDate) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14})",
						id, info.OrderNumber, info.BatchNumber, info.OrderQty, info.QualityInfo, info.LabelLength, info.SubmitTime, info.ActivateType, info.ActivateDirection, info.userId, info.submitCode, info.line, (int)myEnum.status.success, 0, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
					foreach (var code in info.Data)
					{
						// For example, codes C1 and C2 give the rows (1, C1, id) and (2, C2, id).
						context.ExecuteCommand("INSERT INTO ActivatedQRCode (CodeSN, CodeStr, BaseInfoID) VALUES ({0}, {1}, {2})", code.CodeSN, code.CodeStr, id);
					}
				}
				using (var context = new TraceDataContext(connection))
				{
					// The rows inserted into ActivatedHistory are read back here through
					// ActivateBaseInfo, matched by order number.
					foreach (var history in context.ActivateBaseInfo.Where(h => h.OrderNumber == order).ToList())
					{
						var activated = context.ActivatedQRCode.Where(q => q.BaseInfoID == history.ID).OrderBy(q => q.CodeSN).Select(q => q.CodeStr).ToList();
						Console.WriteLine("Activation {0} of {1}/{2}: type {3}, direction {4}, line {5}, codes {6}", history.SubmitCode, history.OrderNumber, history.BatchNumber,
							(myEnum.ActivateType)history.ActivateType, (myEnum.ActivateDirection)history.ActivateDirection, history.Line, string.Join(", ", activated));
						// Result is built here, not read from the database; its message counts the
						// codes read back, for example "2 codes activated".
						var result = new Result { status = (int)myEnum.status.success, message = activated.Count + " codes activated" };
						Console.WriteLine("Result: {0}, {1}", (myEnum.status)result.status, result.message);
					}
				}
			}
		}

		/// <summary>
		/// A date whose Kind is not UTC is taken as local time before it is turned into whole
		/// seconds since the Unix epoch.
		/// </summary>
		static long? Seconds(DateTime? date)
		{
			return date == null ? (long?)null : new DateTimeOffset(date.Value).ToUnixTimeSeconds();
		}
	}
}
