/*
 * Checks TraceTest's mapping against the schema built from Trace.sql: the table count, the links
 * between users, modules, goods, brands, units and batches, and the write-then-read of tasks, QR
 * codes, statistics and activations. Most tests get a fresh database from TraceTest, write in one
 * context, then read in a new one so the values come from the database and not from the first
 * context's cache. The first test builds its own database from the constr setting instead.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using db;
using Stubs;
using Xunit;

namespace Tests
{
	public class DbTests : TraceTest
	{
		[Fact]
		public void TraceOpensFromConstrWithEveryMappedTable()
		{
			string constr = ConfigurationManager.ConnectionStrings["constr"].ConnectionString;
			// Any TraceTest.db left in the working directory is removed before the schema script
			// runs.
			File.Delete("TraceTest.db");
			using (var connection = new SqlServerStandIn(constr))
			using (var context = new TraceDataContext(connection))
			{
				// CreateSchema opens the connection itself, so the context gets a connection that
				// is already open.
				CreateSchema(connection);
				// 13 is the number of tables the mapping declares; adding or removing a mapped
				// class changes it.
				Assert.Equal(13, context.Mapping.GetTables().Count());
				foreach (MetaTable table in context.Mapping.GetTables())
				{
					// Each mapped table must be queryable on the new schema and start out empty.
					Assert.Empty(context.GetTable(table.RowType.Type));
				}
			}
		}

		[Fact]
		public void UserReachesItsModulesThroughAuthentication()
		{
			int userId;
			using (var context = Context())
			{
				var module = new ModularInfo { modularName = "Activation" };
				context.ModularInfo.InsertOnSubmit(module);
				context.SubmitChanges();
				var user = new UserInfo { userName = "operator" };
				// The module was submitted first, so modularId is already set when the
				// authentication row takes it.
				user.Authentication.Add(new Authentication { modularId = module.modularId });
				context.UserInfo.InsertOnSubmit(user);
				context.SubmitChanges();
				userId = user.userId;
			}
			using (var context = Context())
			{
				var user = context.UserInfo.Single(u => u.userId == userId);
				var authentication = Assert.Single(user.Authentication);
				// Getting the same reference shows the context links the authentication back to
				// the user instance it already tracks.
				Assert.Same(user, authentication.UserInfo);
				Assert.Equal("Activation", context.ModularInfo.Single(m => m.modularId == authentication.modularId).modularName);
			}
		}

		[Fact]
		public void GoodsKeepsBrandUnitAndCreator()
		{
			using (var context = Context())
			{
				// Only the goods is inserted; the user, brand and unit are written through their
				// links to it.
				context.Goods.InsertOnSubmit(new Goods { goodcode = "G1", goodname = "Green tea", UserInfo = new UserInfo { userName = "operator" },
					BrandInfo = new BrandInfo { brandName = "Spring" }, UnitInfo = new UnitInfo { unitCode = "box", unitName = "Box", creater = "operator" } });
				context.SubmitChanges();
			}
			using (var context = Context())
			{
				var goods = context.Goods.Single(g => g.goodcode == "G1");
				Assert.Equal("Spring", goods.BrandInfo.brandName);
				Assert.Equal("Box", goods.UnitInfo.unitName);
				Assert.Equal("operator", goods.UserInfo.userName);
				// Each parent's Goods set must hold exactly one item, and it must be this same
				// loaded instance.
				Assert.Same(goods, Assert.Single(goods.BrandInfo.Goods));
				Assert.Same(goods, Assert.Single(goods.UnitInfo.Goods));
				Assert.Same(goods, Assert.Single(goods.UserInfo.Goods));
			}
		}

		[Fact]
		public void BatchDownloadBelongsToItsGoods()
		{
			using (var context = Context())
			{
				var goods = new Goods { goodcode = "G1", goodname = "Green tea" };
				// The batch is added only through the goods' set, with no InsertOnSubmit of its
				// own.
				goods.QRCode_BatchDown.Add(new QRCode_BatchDown { batchNumber = "B1", qty = 2 });
				context.Goods.InsertOnSubmit(goods);
				context.SubmitChanges();
			}
			using (var context = Context())
			{
				var batch = context.QRCode_BatchDown.Single(b => b.batchNumber == "B1");
				Assert.Equal(2, batch.qty);
				Assert.Equal("Green tea", batch.Goods.goodname);
				Assert.Same(batch, Assert.Single(batch.Goods.QRCode_BatchDown));
			}
		}

		[Fact]
		public void TaskIsListed()
		{
			using (var context = Context())
			{
				// The taskId is given explicitly as 7, and the read below looks the row up by that
				// value.
				context.TaskList.InsertOnSubmit(new TaskList { taskId = 7, goodcode = "G1" });
				context.SubmitChanges();
			}
			using (var context = Context())
			{
				Assert.Equal("G1", context.TaskList.Single(t => t.taskId == 7).goodcode);
			}
		}

		[Fact]
		public void CodeIsFoundByCodeAndOrderAndItsStatusChangeIsKept()
		{
			using (var context = Context())
			{
				// Both rows have code C1, under orders O1 and O2, so the update must match on both
				// fields to change only the O2 row.
				context.QRCode.InsertAllOnSubmit(new[] { new QRCode { orderNumber = "O1", qrCode = "C1", qrc_status = 0 }, new QRCode { orderNumber = "O2", qrCode = "C1", qrc_status = 0 } });
				context.SubmitChanges();
			}
			using (var context = Context())
			{
				context.QRCode.First(q => q.qrCode == "C1" && q.orderNumber == "O2").qrc_status = 1;
				context.SubmitChanges();
			}
			using (var context = Context())
			{
				// Sorted by order number, O1 keeps status 0 and O2 has 1.
				Assert.Equal(new int?[] { 0, 1 }, context.QRCode.OrderBy(q => q.orderNumber).Select(q => q.qrc_status).ToArray());
			}
		}

		[Fact]
		public void StatisticsKeepTheirDetail()
		{
			using (var context = Context())
			{
				var statistic = new StatisticsInfo { orderNumber = "O1", batchNumber = "B1", planQty = 2 };
				context.StatisticsInfo.InsertOnSubmit(statistic);
				context.SubmitChanges();
				// The statistic was submitted first, so its generated key can be copied into the
				// detail.
				context.StatisticsInfo_Detail.InsertOnSubmit(new StatisticsInfo_Detail { statisticId = statistic.statisticId, scanQty = 2, activateQty = 1 });
				context.SubmitChanges();
			}
			using (var context = Context())
			{
				var statistic = context.StatisticsInfo.Single(s => s.orderNumber == "O1");
				var detail = context.StatisticsInfo_Detail.Single(d => d.statisticId == statistic.statisticId);
				Assert.Equal(new int?[] { 2, 2, 1 }, new[] { statistic.planQty, detail.scanQty, detail.activateQty });
				// Once the statistic is deleted, a newly inserted statistic must find no detail
				// rows, so the old detail must not show up under the new id.
				context.StatisticsInfo.DeleteOnSubmit(statistic);
				context.SubmitChanges();
				var next = new StatisticsInfo { orderNumber = "O2", batchNumber = "B2" };
				context.StatisticsInfo.InsertOnSubmit(next);
				context.SubmitChanges();
				Assert.Empty(context.StatisticsInfo_Detail.Where(d => d.statisticId == next.statisticId));
			}
		}

		[Fact]
		public void ActivationIsReadThroughBothNamesWithItsCodes()
		{
			var info = new Model.ActivateInfo { OrderNumber = "O1", ActivateType = (int)Model.myEnum.ActivateType.array, ActivateDirection = (int)Model.myEnum.ActivateDirection.activate,
				Data = new List<Model.QRCode> { new Model.QRCode { CodeSN = 1, CodeStr = "C1" }, new Model.QRCode { CodeSN = 2, CodeStr = "C2" } } };
			Guid id = Guid.NewGuid();
			using (var context = Context())
			{
				// Only four history columns are set; the rest are left unset.
				context.ExecuteCommand("INSERT INTO ActivatedHistory (ID, OrderNumber, ActivateType, ActivateDirection) VALUES ({0}, {1}, {2}, {3})", id, info.OrderNumber, info.ActivateType, info.ActivateDirection);
				foreach (var code in info.Data)
				{
					context.ExecuteCommand("INSERT INTO ActivatedQRCode (CodeSN, CodeStr, BaseInfoID) VALUES ({0}, {1}, {2})", code.CodeSN, code.CodeStr, id);
				}
				// A code row under a different Guid checks that the read filters by BaseInfoID.
				context.ExecuteCommand("INSERT INTO ActivatedQRCode (CodeSN, CodeStr, BaseInfoID) VALUES ({0}, {1}, {2})", 1, "other", Guid.NewGuid());
			}
			using (var context = Context())
			{
				// Single fails unless exactly one history row exists.
				var history = context.ActivatedHistory.Single();
				Assert.Equal(id, history.ID);
				Assert.Equal(Model.myEnum.ActivateType.array, (Model.myEnum.ActivateType)history.ActivateType);
				Assert.Equal(Model.myEnum.ActivateDirection.activate, (Model.myEnum.ActivateDirection)history.ActivateDirection);
				// The same row must also be found through ActivateBaseInfo.
				Assert.Equal("O1", context.ActivateBaseInfo.Single(h => h.ID == id).OrderNumber);
				Assert.Equal(new[] { "C1", "C2" }, context.ActivatedQRCode.Where(q => q.BaseInfoID == id).OrderBy(q => q.CodeSN).Select(q => q.CodeStr).ToArray());
			}
		}
	}
}
