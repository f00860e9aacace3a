/*
 * Writes three messages back to back onto one MemoryStream through a single TProtocol, then
 * rewinds and reads them back with the same protocol. The binary encoding writes no struct names,
 * so the reads must follow the same order as the writes: user, leaderboard row, parameter set.
 */
using System;
using System.IO;
using Thrift.Protocol;
namespace Sirius.Protocol.Example
{
	/// <summary>
	/// Writes a profile, a leaderboard row and a parameter set to one stream, then reads them back
	/// in the same order into new instances.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			SirusUserInfo user = new SirusUserInfo { uid = 1001, name = "Aria", Level = 12, Exp = 3400, CrystalBall = 5, Gold = 980, Diamond = 30, CommonFragment = 7, AccountId = 500123 };
			SRankItem item = new SRankItem { Uid = "1001", Rank = 3, DispName = "Aria", IconName = "icon_aria", Score = 15200 };
			CommDictParam param = new CommDictParam();
			param.AddParam("stage", 4);
			param.AddParam("mode", "endless");
			param.AddParam("hard", true);

			MemoryStream stream = new MemoryStream();
			TProtocol protocol = new TProtocol(stream);
			user.Write(protocol);
			item.Write(protocol);
			param.Write(protocol);
			// The length covers all three messages together, since they share one stream.
			Console.WriteLine("wrote {0} bytes", stream.Length);

			// The protocol reads from the stream's current position. After writing, that position
			// sits at the end, so without this rewind the first read would hit the end of the
			// stream.
			stream.Position = 0;
			SirusUserInfo userRead = new SirusUserInfo();
			userRead.Read(protocol);
			SRankItem itemRead = new SRankItem();
			itemRead.Read(protocol);
			CommDictParam paramRead = new CommDictParam();
			paramRead.Read(protocol);

			Console.WriteLine("SirusUserInfo: uid={0} name={1} Level={2} Exp={3} CrystalBall={4} Gold={5} Diamond={6} CommonFragment={7} AccountId={8}",
				userRead.uid, userRead.name, userRead.Level, userRead.Exp, userRead.CrystalBall, userRead.Gold, userRead.Diamond, userRead.CommonFragment, userRead.AccountId);
			Console.WriteLine("SRankItem: Uid={0} Rank={1} DispName={2} IconName={3} Score={4}",
				itemRead.Uid, itemRead.Rank, itemRead.DispName, itemRead.IconName, itemRead.Score);
			// Each getter takes a default, which is returned when the key is absent.
			Console.WriteLine("CommDictParam: stage={0} mode={1} hard={2}",
				paramRead.GetParamInt("stage", 0), paramRead.GetParamString("mode", ""), paramRead.GetParamBool("hard", false));
		}
	}
}
