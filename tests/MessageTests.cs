/*
 * Round-trips each message through the binary TProtocol on a MemoryStream and checks four things:
 * field values, typed parameter lookups with defaults, merging into a reader that already holds
 * data, and reads that skip mismatched or unknown fields. The last test reads several messages in
 * a row as other types and then checks that the next message still decodes correctly.
 */
using System.IO;
using Thrift.Protocol;
using Xunit;
namespace Sirius.Protocol.Tests
{
	public class MessageTests
	{
		/// <summary>
		/// Writes with one protocol and reads with a fresh one on the same stream. TProtocol keeps
		/// only the stream, so the stream position is the only state the two share. The final
		/// assert checks that the reader consumed exactly the bytes written, no fewer and no more.
		/// </summary>
		private static T RoundTrip<T>(TBase written, T reader) where T : TBase
		{
			MemoryStream stream = new MemoryStream();
			written.Write(new TProtocol(stream));
			stream.Position = 0;
			reader.Read(new TProtocol(stream));
			Assert.Equal(stream.Length, stream.Position);
			return reader;
		}

		[Fact]
		public void CommDictParam_TypedParametersReadBackWithDefaults()
		{
			CommDictParam written = new CommDictParam();
			written.AddParam("level", 3);
			// The test expects -42 back, so a repeated key replaces the earlier value.
			written.AddParam("level", -42);
			written.AddParam("name", "Zoë");
			written.AddParam("on", true);
			written.AddParam("off", false);
			// A long is accepted and comes back as the decimal string "12345678901".
			written.AddParam("big", 12345678901L);

			CommDictParam read = RoundTrip(written, new CommDictParam());
			Assert.Equal(-42, read.GetParamInt("level", 0));
			Assert.Equal("Zoë", read.GetParamString("name", null));
			// The true flag comes back as the string "1" and still reads as true through
			// GetParamBool.
			Assert.Equal("1", read.GetParamString("on", null));
			Assert.True(read.GetParamBool("on", false));
			Assert.False(read.GetParamBool("off", true));
			Assert.Equal("12345678901", read.GetParamString("big", null));
			// Each of the three getters returns the caller's default for a key that was never
			// added.
			Assert.Equal(7, read.GetParamInt("missing", 7));
			Assert.Equal("none", read.GetParamString("missing", "none"));
			Assert.True(read.GetParamBool("missing", true));
		}

		[Fact]
		public void CommDictParam_ReadMergesIntoExistingKeys()
		{
			CommDictParam written = new CommDictParam();
			written.AddParam("level", 9);
			written.AddParam("name", "new");
			// The reader already holds "level" and "kept". Reading overwrites "level" with 9, adds
			// "name" and leaves "kept" untouched.
			CommDictParam reader = new CommDictParam();
			reader.AddParam("level", 1);
			reader.AddParam("kept", "old");

			RoundTrip(written, reader);
			Assert.Equal(9, reader.GetParamInt("level", 0));
			Assert.Equal("new", reader.GetParamString("name", null));
			Assert.Equal("old", reader.GetParamString("kept", null));
		}

		[Fact]
		public void SRankItem_RoundTripsAndNullStringsKeepReaderValues()
		{
			SRankItem written = new SRankItem { Uid = "u-1", Rank = 2, DispName = "Ann", IconName = "ann.png", Score = -500 };
			SRankItem read = RoundTrip(written, new SRankItem());
			Assert.Equal(("u-1", 2, "Ann", "ann.png", -500), (read.Uid, read.Rank, read.DispName, read.IconName, read.Score));

			SRankItem reader = new SRankItem { Uid = "mine", DispName = "me", IconName = "me.png" };
			// Only Rank is set, so the written strings are null. The asserts expect the reader's
			// own strings to survive.
			RoundTrip(new SRankItem { Rank = 4 }, reader);
			Assert.Equal(("mine", 4, "me", "me.png", 0), (reader.Uid, reader.Rank, reader.DispName, reader.IconName, reader.Score));
		}

		[Fact]
		public void SRankInfo_RoundTrips()
		{
			SRankInfo read = RoundTrip(new SRankInfo { Id = 11, Count = 100, UserPos = -1 }, new SRankInfo());
			Assert.Equal((11, 100, -1), (read.Id, read.Count, read.UserPos));
		}

		[Fact]
		public void SWeaponInfo_RoundTrips()
		{
			SWeaponInfo read = RoundTrip(new SWeaponInfo { ID = 1001, Level = 7 }, new SWeaponInfo());
			Assert.Equal((1001, 7), (read.ID, read.Level));
		}

		[Fact]
		public void SirusUserInfo_RoundTripsWithAccountIdOnId13()
		{
			SirusUserInfo written = new SirusUserInfo
			{
				uid = 1, name = "Hero", Level = 3, Exp = 4, CrystalBall = 5, Gold = 6, Diamond = 7, CommonFragment = 8, AccountId = 13013,
			};
			SirusUserInfo read = RoundTrip(written, new SirusUserInfo());
			Assert.Equal((1, "Hero", 3, 4, 5, 6, 7, 8, 13013),
				(read.uid, read.name, read.Level, read.Exp, read.CrystalBall, read.Gold, read.Diamond, read.CommonFragment, read.AccountId));

			SirusUserInfo reader = new SirusUserInfo { name = "mine" };
			RoundTrip(new SirusUserInfo { Gold = 60 }, reader);
			Assert.Equal(("mine", 60), (reader.name, reader.Gold));

			MemoryStream stream = new MemoryStream();
			TProtocol prot = new TProtocol(stream);
			// Hand-writes a single i32 on id 13 followed by the stop byte. This checks that
			// AccountId is bound by its field id and not by its order in the message.
			prot.WriteFieldBegin(new TField("AccountId", TType.I32, 13));
			prot.WriteI32(77);
			prot.WriteFieldStop();
			stream.Position = 0;
			SirusUserInfo byId = new SirusUserInfo();
			byId.Read(prot);
			Assert.Equal(77, byId.AccountId);
		}

		[Fact]
		public void Read_SkipsUnknownIdsAndWrongTypesAndStaysAligned()
		{
			CommDictParam dict = new CommDictParam();
			dict.AddParam("a", "b");
			dict.AddParam("c", 1);
			MemoryStream stream = new MemoryStream();
			TProtocol prot = new TProtocol(stream);
			dict.Write(prot);
			new SRankItem { Uid = "u", Rank = 5, DispName = "d", IconName = "i", Score = 9 }.Write(prot);
			new SRankInfo { Id = 1, Count = 2, UserPos = 3 }.Write(prot);
			new SirusUserInfo { uid = 42, name = "next", AccountId = 4242 }.Write(prot);
			// The four messages sit back to back. Each is read below as a different type, so ids
			// meet unexpected wire types.
			stream.Position = 0;

			// A map on id 1 where an i32 is expected.
			SRankInfo fromDict = new SRankInfo { Id = -1 };
			fromDict.Read(prot);
			// Id keeps -1, so the mismatched value was skipped, not assigned.
			Assert.Equal(-1, fromDict.Id);
			// A string on id 1 where an i32 is expected, then unknown ids 3 to 5.
			SWeaponInfo fromItem = new SWeaponInfo { ID = -1 };
			fromItem.Read(prot);
			// Level becomes 5 because the item's Rank, on id 2, has the i32 type SWeaponInfo
			// accepts there.
			Assert.Equal((-1, 5), (fromItem.ID, fromItem.Level));
			// An i32 on id 1 where a map is expected.
			CommDictParam fromInfo = new CommDictParam();
			fromInfo.Read(prot);
			// The dictionary stays empty because the i32 on id 1 was skipped, not merged.
			Assert.Empty(fromInfo.ParamDic);

			SirusUserInfo next = new SirusUserInfo();
			next.Read(prot);
			Assert.Equal((42, "next", 4242), (next.uid, next.name, next.AccountId));
			// The last message decodes intact and the stream is fully consumed, showing every skip
			// kept the reads aligned.
			Assert.Equal(stream.Length, stream.Position);
		}
	}
}
