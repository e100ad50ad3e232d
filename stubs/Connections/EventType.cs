// Stand-in: the larger program's connections assembly is not here. This builds an assembly of the
// same file name that holds only the int-based event-type enumeration the generator reads, with a
// handful of members.
namespace JinxBot
{
	/// <summary>
	/// The kinds of event a connection reports.
	/// </summary>
	public enum EventType
	{
		UserJoined,
		UserLeft,
		UserTalk,
		UserEmote,
		ServerInfo,
		ServerError,
		Whisper,
	}
}
