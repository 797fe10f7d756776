// Stand-in for the part of Rebex's file server library that TransferLog uses; the real library
// needs a paid licence. It carries the authentication event's user name and session id, and the
// file-system operations that a file access log records.
namespace Rebex.Net.Servers
{
	public class ServerSession
	{
		public ServerSession(int id)
		{
			Id = id;
		}

		public int Id { get; }
	}

	public class AuthenticationEventArgs
	{
		public AuthenticationEventArgs(string userName, ServerSession session)
		{
			UserName = userName;
			Session = session;
		}

		public string UserName { get; }

		public ServerSession Session { get; }
	}

	public enum FileSystemOperation
	{
		Read,
		Write,
		Delete,
		Rename
	}
}
