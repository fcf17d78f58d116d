/*
 * Converts PBAllianceWarStatus to and from protobuf-net wire form. Write emits allianceId (1),
 * name (2), score (3), icon (5) and level (7) only when their Specified flags are set, and emits
 * the nested wayLayout (6) whenever it is non-null. It then appends any stored extension data.
 * Read walks field headers until the message ends, sets each value along with its Specified flag,
 * and hands field 6 to PBViewAllianceWarLayoutSerializer. Any other field number goes to extension
 * data.
 */
namespace view
{
	public class PBAllianceWarStatusSerializer
	{
		public static void Write(PBAllianceWarStatus obj, global::ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(PBAllianceWarStatus))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBAllianceWarStatus), obj.GetType());
			}
			// The Specified flags, not the values, decide presence. A score of 0 with
			// scoreSpecified true is written as a field 3 header plus 0, while any score with the
			// flag false is omitted.
			if(obj.allianceIdSpecified)
			{
				long allianceId = obj.allianceId;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(allianceId, writer);
			}
			if(obj.nameSpecified)
			{
				string name = obj.name;
				// A name that is marked specified but is null is skipped, so nameSpecified alone
				// does not guarantee that field 2 is sent.
				if(name != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(name, writer);
				}
			}
			if(obj.scoreSpecified)
			{
				int score = obj.score;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(score, writer);
			}
			if(obj.iconSpecified)
			{
				int icon = obj.icon;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(icon, writer);
			}
			PBViewAllianceWarLayout wayLayout = obj.wayLayout;
			if(wayLayout != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				// The layout is written as a length-delimited sub-message. The token from
				// StartSubItem must be passed to EndSubItem so the length prefix is completed for
				// this item.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wayLayout, writer);
				PBViewAllianceWarLayoutSerializer.Write(wayLayout, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			if(obj.levelSpecified)
			{
				int level = obj.level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		public static view.PBAllianceWarStatus Read(view.PBAllianceWarStatus instance, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				// Field numbers are tested in a nested chain. Number 4 has no branch, so a field 4
				// on the wire lands in extension data like any other unknown number.
				if(num != 1)
				{
					if(num != 2)
					{
						if(num != 3)
						{
							if(num != 5)
							{
								if(num != 6)
								{
									if(num != 7)
									{
										if(instance == null)
										{
											instance = new PBAllianceWarStatus();
											global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
										}
										reader.AppendExtensionData(instance);
									}
									else
									{
										if(instance == null)
										{
											instance = new PBAllianceWarStatus();
											global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
										}
										instance.level = reader.ReadInt32();
										instance.levelSpecified = true;
									}
								}
								else
								{
									if(instance == null)
									{
										instance = new PBAllianceWarStatus();
										global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
									}
									// The current wayLayout is passed to the nested reader. The
									// result replaces it only when non-null, so a null return
									// leaves any earlier layout in place.
									PBViewAllianceWarLayout current = instance.wayLayout;
									global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
									PBViewAllianceWarLayout layout = PBViewAllianceWarLayoutSerializer.Read(current, reader);
									global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
									if(layout != null)
									{
										instance.wayLayout = layout;
									}
								}
							}
							else
							{
								if(instance == null)
								{
									instance = new PBAllianceWarStatus();
									global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
								}
								instance.icon = reader.ReadInt32();
								instance.iconSpecified = true;
							}
						}
						else
						{
							if(instance == null)
							{
								instance = new PBAllianceWarStatus();
								global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							}
							instance.score = reader.ReadInt32();
							instance.scoreSpecified = true;
						}
					}
					else
					{
						if(instance == null)
						{
							instance = new PBAllianceWarStatus();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						string name;
						if((name = reader.ReadString()) != null)
						{
							instance.name = name;
						}
						instance.nameSpecified = true;
					}
				}
				else
				{
					if(instance == null)
					{
						instance = new PBAllianceWarStatus();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.allianceId = reader.ReadInt64();
					instance.allianceIdSpecified = true;
				}
			}
			// For an empty message the loop never runs, and this line creates a fresh instance, so
			// Read does not return null.
			if(instance == null)
			{
				instance = new PBAllianceWarStatus();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
	}
}
