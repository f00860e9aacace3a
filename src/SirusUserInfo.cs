/*
 * Carries a record as a Thrift struct in which field 2 is a string and fields 1 to 8 and 13 are
 * I32 values. Read assigns each recognised field whose wire type matches and skips the rest. Write
 * sends every int field each time and sends the string only when it is not null.
 */
using Thrift.Protocol;
namespace Sirius.Protocol
{
	#region 标题完全和表格对应，修改 接口同步
	public class SirusUserInfo : TBase
	{
		private int _uid;
		private string _name;
		private int _Level;
		private int _Exp;
		private int _CrystalBall;
		private int _Gold;
		private int _Diamond;
		private int _CommonFragment;
		/// <summary>
		/// Field 13 comes right after field 8, and IDs 9 to 12 have no property here.
		/// </summary>
		private int _AccountId;
	
		[TDataMember(1)]
		public int uid
		{
			get
			{
				return _uid;
			}

			set
			{
				_uid = value;
			}
		}
		[TDataMember(2)]
		public string name
		{
			get
			{
				return _name;
			}

			set
			{
				_name = value;
			}
		}
		[TDataMember(3)]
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
		[TDataMember(4)]
		public int Exp
		{
			get
			{
				return _Exp;
			}

			set
			{
				_Exp = value;
			}
		}
		[TDataMember(5)]
		public int CrystalBall
		{
			get
			{
				return _CrystalBall;
			}

			set
			{
				_CrystalBall = value;
			}
		}
		[TDataMember(6)]
		public int Gold
		{
			get
			{
				return _Gold;
			}

			set
			{
				_Gold = value;
			}
		}
		[TDataMember(7)]
		public int Diamond
		{
			get
			{
				return _Diamond;
			}

			set
			{
				_Diamond = value;
			}
		}
		[TDataMember(8)]
		public int CommonFragment
		{
			get
			{
				return _CommonFragment;
			}

			set
			{
				_CommonFragment = value;
			}
		}
		/// <summary>
		/// The number 13 appears in this attribute, in the Read case and in the Write TField, and
		/// all three must agree.
		/// </summary>
		[TDataMember(13)]
		public int AccountId
		{
			get
			{
				return _AccountId;
			}

			set
			{
				_AccountId = value;
			}
		}

		public override void Read(TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				TField field = iprot.ReadFieldBegin();
				// Reading into an existing object overwrites only the fields present in the input;
				// if the same object is read twice, fields missing from the second input keep
				// their values from the first.
				if (field.Type == TType.Void) { break; }
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.I32)
					{
						// uid is only assigned when field 1 arrives as an I32; a string uid is
						// skipped and the old number stays.
						uid = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 2:
					if (field.Type == TType.String)
					{
						name = iprot.ReadString();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 3:
					if (field.Type == TType.I32)
					{
						Level = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 4:
					if (field.Type == TType.I32)
					{
						Exp = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 5:
					if (field.Type == TType.I32)
					{
						CrystalBall = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 6:
					if (field.Type == TType.I32)
					{
						Gold = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 7:
					if (field.Type == TType.I32)
					{
						Diamond = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 8:
					if (field.Type == TType.I32)
					{
						CommonFragment = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				case 13:
					if (field.Type == TType.I32)
					{
						AccountId = iprot.ReadI32();
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				// IDs 9 to 12, and any other ID not listed, land here and are skipped along with
				// their whole value, including nested structs or lists.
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
			TStruct struc = new TStruct("SirusUserInfo");
			oprot.WriteStructBegin(struc);
			{
				// uid is written even when it is 0, so a receiver always gets field 1.
				TField field = new TField("uid", TType.I32, 1);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(uid);
				}
				oprot.WriteFieldEnd();
			}
			// A null name leaves out field 2, while an empty string is still sent.
			if (name != null)
			{
				TField field = new TField("name", TType.String, 2);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteString(name);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("Level", TType.I32, 3);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Level);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("Exp", TType.I32, 4);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Exp);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("CrystalBall", TType.I32, 5);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(CrystalBall);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("Gold", TType.I32, 6);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Gold);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("Diamond", TType.I32, 7);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(Diamond);
				}
				oprot.WriteFieldEnd();
			}
			{
				TField field = new TField("CommonFragment", TType.I32, 8);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(CommonFragment);
				}
				oprot.WriteFieldEnd();
			}
			{
				// AccountId goes last because Write follows ascending ID order, and 13 is the
				// highest ID.
				TField field = new TField("AccountId", TType.I32, 13);
				{
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(AccountId);
				}
				oprot.WriteFieldEnd();
			}
			// WriteFieldStop closes the field list after field 13; fields added later must be
			// written before this call.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
	#endregion
}
