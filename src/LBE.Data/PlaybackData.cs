namespace LBE.Data
{
	/// <summary>
	/// The PlaybackData message. No caller touches a member of it, so every field is kept as extension
	/// data and written back as it was read.
	/// </summary>
	public class PlaybackData : ProtoBuf.IExtensible
	{
		private ProtoBuf.IExtension extensionObject;

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
		{
			return ProtoBuf.Extensible.GetExtensionObject( ref extensionObject, createIfMissing );
		}
	}
}
