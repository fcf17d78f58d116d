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
			// Only the exact PBViewSkill type is serialized; a subtype raises an error here.
			if( instance.GetType() != typeof(PBViewSkill) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewSkill), instance.GetType() );
			}
			// Every field is optional on the wire and is emitted only when its Specified flag is
			// true.
			if( instance.idSpecified )
			{
				// The id and userId fields are 64-bit; the other fields are 32-bit, and the reader
				// must read each with the matching width.
				long val1 = instance.id;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val1, writer );
			}

			if( instance.userIdSpecified )
			{
				long val2 = instance.userId;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val2, writer );
			}

			if( instance.gidSpecified )
			{
				int val3 = instance.gid;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val3, writer );
			}

			if( instance.levelSpecified )
			{
				int val4 = instance.level;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 4, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val4, writer );
			}

			if( instance.activeSpecified )
			{
				int val5 = instance.active;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 5, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val5, writer );
			}

			if( instance.positionSpecified )
			{
				int val6 = instance.position;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 6, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val6, writer );
			}

			if( instance.activePVPSpecified )
			{
				int val7 = instance.activePVP;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 7, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val7, writer );
			}

			if( instance.positionPVPSpecified )
			{
				int val8 = instance.positionPVP;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 8, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val8, writer );
			}

			// Extension data is appended last so that unknown fields from earlier input are kept.
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewSkill Reader
		/// </summary>
		public static PBViewSkill Read( PBViewSkill instance, ProtoBuf.ProtoReader reader )
		{
			int num;
			// Reading stops when the field header is zero, at the end of the message.
			while( (num = reader.ReadFieldHeader()) > 0 )
			{
			    switch( num )
			    {
					// Field numbers other than 1 to 8 are stored as extension data.
					default:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						reader.AppendExtensionData( instance );
						continue;

					case 1:
						// Each case creates the instance on first use and registers it with
						// NoteObject before assigning any member.
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						long val1 = reader.ReadInt64();
						instance.id = val1;
						// Marking the field as specified ensures Write emits it, even when the
						// value is zero.
						instance.idSpecified = true;
						continue;

					case 2:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						long val2 = reader.ReadInt64();
						instance.userId = val2;
						instance.userIdSpecified = true;
						continue;

					case 3:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val3 = reader.ReadInt32();
						instance.gid = val3;
						instance.gidSpecified = true;
						continue;

					case 4:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val4 = reader.ReadInt32();
						instance.level = val4;
						instance.levelSpecified = true;
						continue;

					case 5:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val5 = reader.ReadInt32();
						instance.active = val5;
						instance.activeSpecified = true;
						continue;

					case 6:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val6 = reader.ReadInt32();
						instance.position = val6;
						instance.positionSpecified = true;
						continue;

					case 7:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val7 = reader.ReadInt32();
						instance.activePVP = val7;
						instance.activePVPSpecified = true;
						continue;

					case 8:
						if( instance == null )
						{
							instance = new PBViewSkill();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val8 = reader.ReadInt32();
						instance.positionPVP = val8;
						instance.positionPVPSpecified = true;
						continue;
			    }
			}
			// A message with no fields returns an empty instance rather than null.
			if( instance == null )
			{
				instance = new PBViewSkill();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
