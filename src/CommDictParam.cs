/*
 * Keeps a string-to-string parameter map and sends it as Thrift field 1 of type map. The typed
 * AddParam overloads turn their values into strings before storing them, and the GetParam readers
 * turn them back. A value should be read with the getter that matches how it was added; for
 * example, a bool is stored as "1" or "0". Read fills the same dictionary that callers add to, and
 * Write sends that dictionary as one map field followed by WriteFieldStop.
 */
using System.Collections.Generic;
using Thrift.Protocol;
namespace Sirius.Protocol
{
	#region 标题完全和表格对应，修改 接口同步
	/// <summary>
	/// 通用字典参数
	/// </summary>
	public class CommDictParam : TBase
	{
		[TDataMember(1)]
		public Dictionary<string, string> ParamDic
		{
			get
			{
				return _ParamDic;
			}

			private set
			{
				_ParamDic = value;
			}
		}

		/// <summary>
		/// Assigning by index means a repeated name overwrites the earlier value instead of
		/// throwing.
		/// </summary>
		public void AddParam(string name, int value)
		{
			ParamDic[name] = value.ToString();
		}

		public void AddParam(string name, string value)
		{
			ParamDic[name] = value;
		}

		public void AddParam(string name, bool value)
		{
			ParamDic[name] = value ? "1" : "0";
		}

        /// <summary>
        /// This overload takes any type that has no closer overload, such as a long; a null value
        /// throws on ToString.
        /// </summary>
        public void AddParam(string name, object value)
        {
            ParamDic[name] = value.ToString();
        }

        Dictionary<string, string> _ParamDic = new Dictionary<string,string>();
       

        /// <summary>
        /// 读取整型
        /// </summary>
        /// <returns></returns>
        public int GetParamInt(string name, int defaultvalue)
        {
            string val;
            // If the stored text is not an integer, such as "abc", int.Parse throws instead of
            // returning the default; a bool stored as "1" reads back as 1.
            if (ParamDic.TryGetValue(name, out val))
                return int.Parse(val);
            return defaultvalue;
        }

        /// <summary>
        /// 读取字符串
        /// </summary>
        /// <returns></returns>
        public string GetParamString(string name, string defaultvalue)
        {
            string val;
            if (ParamDic.TryGetValue(name, out val))
                return val;
            return defaultvalue;
        }

        /// <summary>
        /// 读取Bool值
        /// </summary>
        /// <returns></returns>
        public bool GetParamBool(string name, bool defaultvalue)
        {
            string val;
            // Any stored text other than "1", including "true", reads as false; the default is
            // used only when the name is missing.
            if (ParamDic.TryGetValue(name, out val))
                return val == "1";
            return defaultvalue;
        }

		public override void Read(TProtocol iprot)
		{
			iprot.ReadStructBegin();
			while (true)
			{
				TField field = iprot.ReadFieldBegin();
				if (field.Type == TType.Void) { break; }
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						{
							// Entries merge into the existing dictionary, so earlier keys stay and
							// a repeated key ends up with the last value read.
							if (ParamDic == null)
								ParamDic = new Dictionary<string, string>();

							TMap map = iprot.ReadMapBegin();
							for (int i = 0; i < map.Count; i++)
							{
								string key = iprot.ReadString();
								ParamDic[key] = iprot.ReadString();
							}
							iprot.ReadMapEnd();
						}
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
			TStruct struc = new TStruct("CommDictParam");
			oprot.WriteStructBegin(struc);
			if (ParamDic != null)
			{
				TField field = new TField("ParamDic", TType.Map, 1);
				{
					oprot.WriteFieldBegin(field);
					// The count written here must match the pairs that follow.
					oprot.WriteMapBegin(new TMap(TType.String, TType.String, ParamDic.Count));
					foreach (string key in ParamDic.Keys)
					{
						oprot.WriteString(key);
						oprot.WriteString(ParamDic[key]);
					}
					oprot.WriteMapEnd();
				}
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
	#endregion
}
