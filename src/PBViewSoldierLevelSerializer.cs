/*
 * Converts PBViewSoldierLevel objects to and from protobuf wire format. soldier (field 1) and
 * level (field 2) are Int32 varints written only when their Specified flags are set. Read restores
 * the values and sets the flags, and keeps unknown fields as extension data.
 */
namespace view
{
	/// <summary>
	/// ------------------------------------------
	/// PBViewSoldierLevel Message   
	/// ------------------------------------------
	/// </summary>
	public class PBViewSoldierLevelSerializer
	{
		/// <summary>
		/// PBViewSoldierLevel Writer
		/// </summary>
		public static void Write( PBViewSoldierLevel instance, ProtoBuf.ProtoWriter writer )
		{
			if( instance.GetType() != typeof(PBViewSoldierLevel) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewSoldierLevel), instance.GetType() );
			}
			// A cleared flag leaves the field off the wire, so a reader sees it as absent, not as
			// zero.
			if( instance.soldierSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.soldier, writer );
			}

			if( instance.levelSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.level, writer );
			}

			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewSoldierLevel Reader
		/// </summary>
		public static PBViewSoldierLevel Read( PBViewSoldierLevel instance, ProtoBuf.ProtoReader reader )
		{
			int num;
			// The loop ends when ReadFieldHeader returns 0. A null argument gets a new object on
			// the first field, and an existing one is merged into.
			while( (num = reader.ReadFieldHeader()) > 0 )
			{
			    switch( num )
			    {
					default:
						if( instance == null )
						{
							instance = new PBViewSoldierLevel();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						reader.AppendExtensionData( instance );
						continue;

					case 1:
						if( instance == null )
						{
							instance = new PBViewSoldierLevel();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.soldier = reader.ReadInt32();
						instance.soldierSpecified = true;
						continue;

					case 2:
						if( instance == null )
						{
							instance = new PBViewSoldierLevel();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.level = reader.ReadInt32();
						instance.levelSpecified = true;
						continue;
			    }
			}
			// Empty input yields a new object with both flags false.
			if( instance == null )
			{
				instance = new PBViewSoldierLevel();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
