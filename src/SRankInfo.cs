/*
 * Defines three Thrift structs, each reading and writing its own fields by numeric ID. Read loops
 * over incoming field headers and assigns a value only when both the ID and the wire type match;
 * anything else is skipped, so unknown or mistyped fields are used up without error. Properties
 * missing from the input keep whatever value the object already held. Write emits fields in ID
 * order, leaving out string fields that are null. Int fields are always written, so on the
 * receiving side a zero looks the same as a value that was never set.
 */
using Thrift.Protocol;
namespace Sirius.Protocol
{
	#region 标题完全和表格对应，修改 接口同步
	public class SRankItem : TBase
	{
		private string _Uid;
		private int _Rank;
		private string _DispName;
		private string _IconName;
		private int _Score;
	
		[TDataMember(1)]
		public string Uid
		{
			get
			{
				return _Uid;
			}

			set
			{
				_Uid = value;
			}
		}
		[TDataMember(2)]
		public int Rank
		{
			get
			{
				return _Rank;
			}

			set
			{
				_Rank = value;
			}
		}
		[TDataMember(3)]
		public string DispName
		{
			get
			{
				return _DispName;
			}

			set
			{
				_DispName = value;
			}
		}
		[TDataMember(4)]
		public string IconName
		{
			get
			{
				return _IconName;
			}

			set
			{
				_IconName = value;
			}
		}
		[TDataMember(5)]
		public int Score
		{
			get
			{
				return _Score;
			}

			set
			{
				_Score = value;
			}
		}

		public override void Read(TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				TField field = iprot.ReadFieldBegin();
				// The loop ends only when a header comes back with type Void; every other header
				// is handled and then closed with ReadFieldEnd before the next one is read.
				if (field.Type == TType.Void) { break; }
				switch (field.ID)
				{
				case 1:
					// If field 1 arrives with another type, for example I32, it is skipped and Uid
					// keeps its previous value.
					if (field.Type == TType.String)
					{
						Uid = iprot.ReadString();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32)
					{
						Rank = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.String)
					{
						DispName = iprot.ReadString();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.String)
					{
						IconName = iprot.ReadString();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.I32)
					{
						Score = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public override void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("SRankItem");
			oprot.WriteStructBegin(struc);
			// A null Uid leaves out field 1 completely, so a reader sees it as absent, not as an
			// empty string.
			if (Uid != null)
			{
				TField field = new TField("Uid", TType.String, 1);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteString(Uid);
				}
				oprot.WriteFieldEnd();
			}
			{
				// Rank has no presence check, so an unset Rank goes out as 0.
				TField field = new TField("Rank", TType.I32, 2);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Rank);
				}
				oprot.WriteFieldEnd();
			}
			if (DispName != null)
			{
				TField field = new TField("DispName", TType.String, 3);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteString(DispName);
				}
				oprot.WriteFieldEnd();
			}
			if (IconName != null)
			{
				TField field = new TField("IconName", TType.String, 4);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteString(IconName);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("Score", TType.I32, 5);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Score);
				}
				oprot.WriteFieldEnd();
			}
			// WriteFieldStop closes the field list; it must come after the last field and before
			// WriteStructEnd.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
	#endregion
	#region 标题完全和表格对应，修改 接口同步
	/// <summary>
	/// Every field is an I32, so Write has no null checks and always sends fields 1 to 3.
	/// </summary>
	public class SRankInfo : TBase
	{
		private int _Id;
		private int _Count;
		private int _UserPos;
	
		[TDataMember(1)]
		public int Id
		{
			get
			{
				return _Id;
			}

			set
			{
				_Id = value;
			}
		}
		[TDataMember(2)]
		public int Count
		{
			get
			{
				return _Count;
			}

			set
			{
				_Count = value;
			}
		}
		[TDataMember(3)]
		public int UserPos
		{
			get
			{
				return _UserPos;
			}

			set
			{
				_UserPos = value;
			}
		}

		public override void Read(TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				TField field = iprot.ReadFieldBegin();
				if (field.Type == TType.Void) { break; }
				// IDs other than 1 to 3 fall to the default branch and are skipped, so extra
				// fields from a sender are ignored.
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.I32)
					{
						Id = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32)
					{
						Count = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.I32)
					{
						UserPos = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public override void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("SRankInfo");
			oprot.WriteStructBegin(struc);
			{
				TField field = new TField("Id", TType.I32, 1);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Id);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("Count", TType.I32, 2);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Count);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("UserPos", TType.I32, 3);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(UserPos);
				}
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
	#endregion
	#region 标题完全和表格对应，修改 接口同步
	/// <summary>
	/// Follows the same read and write pattern as SRankInfo, with two I32 fields: ID as field 1 and
	/// Level as field 2.
	/// </summary>
	public class SWeaponInfo : TBase
	{
		private int _ID;
		private int _Level;
	
		[TDataMember(1)]
		public int ID
		{
			get
			{
				return _ID;
			}

			set
			{
				_ID = value;
			}
		}
		[TDataMember(2)]
		public int Level
		{
			get
			{
				return _Level;
			}

			set
			{
				_Level = value;
			}
		}

		public override void Read(TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				TField field = iprot.ReadFieldBegin();
				if (field.Type == TType.Void) { break; }
				// Field IDs are matched by number only, so swapping the case labels would put ID
				// into Level and Level into ID.
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.I32)
					{
						ID = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.I32)
					{
						Level = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public override void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("SWeaponInfo");
			oprot.WriteStructBegin(struc);
			{
				TField field = new TField("ID", TType.I32, 1);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(ID);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("Level", TType.I32, 2);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Level);
				}
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
	#endregion
}
