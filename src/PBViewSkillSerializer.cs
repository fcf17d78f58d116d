/*
 * Converts PBViewSkill objects to and from protobuf wire format. Write sends eight scalar fields
 * numbered 1 to 8, each only when its Specified flag is set, and then any unknown fields kept from
 * an earlier read. Read fills each member and sets its flag, and routes unrecognised field numbers
 * into extension data, so a read-then-write round trip keeps both known and unknown fields.
 */
namespace view
{
	/// <summary>
	/// ------------------------------------------
	/// PBViewSkill Message   
	/// ------------------------------------------
	/// </summary>
	public class PBViewSkillSerializer
	{
		/// <summary>
		/// PBViewSkill Writer
		/// </summary>
		public static void Write( PBViewSkill instance, ProtoBuf.ProtoWriter writer )
		{
			// Subclass instances are refused by ThrowUnexpectedSubtype. The instance must be
			// non-null because GetType is called first.
			if( instance.GetType() != typeof(PBViewSkill) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewSkill), instance.GetType() );
			}
			// id and userId go out as Int64 and the other six as Int32, all with Varint encoding.
			// Each tag fits in one byte because every field number is below 16; for example field
			// 8 gives (8 << 3) | 0 = 0x40.
			if( instance.idSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.id, writer );
			}

			if( instance.userIdSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.userId, writer );
			}

			if( instance.gidSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.gid, writer );
			}

			if( instance.levelSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 4, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.level, writer );
			}

			if( instance.activeSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 5, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.active, writer );
			}

			if( instance.positionSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 6, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.position, writer );
			}

			if( instance.activePVPSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 7, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.activePVP, writer );
			}

			if( instance.positionPVPSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 8, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.positionPVP, writer );
			}

			// Unknown fields preserved by Read's default branch are written after the known ones.
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewSkill Reader
		/// </summary>
		public static PBViewSkill Read( PBViewSkill instance, ProtoBuf.ProtoReader reader )
		{
			int num;
			// The loop ends when ReadFieldHeader returns 0. Fields may come in any order, and a
			// repeated number overwrites the earlier value.
			while( (num = reader.ReadFieldHeader()) > 0 )
			{
			    switch( num )
			    {
					default:
						// With a null argument, the object is created on the first field and
						// registered with NoteObject. With an existing object, incoming fields
						// merge into it and missing fields keep their values.
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						reader.AppendExtensionData( instance );
						continue;

					case 1:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.id = reader.ReadInt64();
						instance.idSpecified = true;
						continue;

					case 2:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.userId = reader.ReadInt64();
						instance.userIdSpecified = true;
						continue;

					case 3:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.gid = reader.ReadInt32();
						instance.gidSpecified = true;
						continue;

					case 4:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.level = reader.ReadInt32();
						instance.levelSpecified = true;
						continue;

					case 5:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.active = reader.ReadInt32();
						instance.activeSpecified = true;
						continue;

					case 6:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.position = reader.ReadInt32();
						instance.positionSpecified = true;
						continue;

					case 7:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.activePVP = reader.ReadInt32();
						instance.activePVPSpecified = true;
						continue;

					case 8:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.positionPVP = reader.ReadInt32();
						instance.positionPVPSpecified = true;
						continue;
			    }
			}
			// Empty input gives a fresh object with every Specified flag false, not null.
			if( instance == null )
			{
				instance = new PBViewSkill();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
