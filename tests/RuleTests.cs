/*
 * Checks rules the entity classes and the schema enforce. A foreign key can't be changed once its
 * reference is assigned or loaded. Assigning a new brand moves the goods between the brands' Goods
 * sets. A failing insert in one SubmitChanges leaves nothing written.
 */
using System.Data.Common;
using System.Data.Linq;
using System.Linq;
using db;
using Xunit;

namespace Tests
{
	public class RuleTests : TraceTest
	{
		[Fact]
		public void ForeignKeyIsRefusedOnceItsReferenceIsAssignedOrLoaded()
		{
			var goods = new Goods { BrandInfo = new BrandInfo { brandId = 1 } };
			// Assigning BrandInfo fills brandId from the brand, so setting the id directly is
			// refused.
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => goods.brandId = 2);

			using (var context = Context())
			{
				goods = new Goods { goodcode = "G1", goodname = "Green tea" };
				goods.QRCode_BatchDown.Add(new QRCode_BatchDown { batchNumber = "B1" });
				context.Goods.InsertOnSubmit(goods);
				context.SubmitChanges();
			}
			using (var context = Context())
			{
				var batch = context.QRCode_BatchDown.Single();
				// Before Goods is loaded the key can be set; once it is loaded, a different value
				// throws.
				batch.goodId = goods.goodId;
				Assert.NotNull(batch.Goods);
				Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => batch.goodId = goods.goodId + 1);
			}
		}

		[Fact]
		public void GoodsMovesBetweenTheBrandsSets()
		{
			var first = new BrandInfo { brandId = 1 };
			var second = new BrandInfo { brandId = 2 };
			var goods = new Goods { BrandInfo = first };
			goods.BrandInfo = second;
			Assert.Empty(first.Goods);
			Assert.Same(goods, Assert.Single(second.Goods));
			Assert.Equal(2, goods.brandId);
			// Clearing the reference also nulls brandId and removes the goods from the old brand's
			// set.
			goods.BrandInfo = null;
			Assert.Empty(second.Goods);
			Assert.Null(goods.brandId);
		}

		[Fact]
		public void NullInANotNullColumnIsRefusedAndNothingIsWritten()
		{
			using (var context = Context())
			{
				context.StatisticsInfo.InsertOnSubmit(new StatisticsInfo { orderNumber = "O1", batchNumber = "B1" });
				// This row has no orderNumber, so its insert fails, and SubmitChanges runs both
				// inserts in one transaction, so the first is rolled back too.
				context.StatisticsInfo.InsertOnSubmit(new StatisticsInfo { batchNumber = "B2" });
				Assert.ThrowsAny<DbException>(() => context.SubmitChanges());
			}
			using (var context = Context())
			{
				Assert.Equal(0, context.StatisticsInfo.Count());
			}
		}
	}
}
