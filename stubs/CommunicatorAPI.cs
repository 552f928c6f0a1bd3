// Stand-in for the Office Communicator client's COM API, which can't run here:
// the messenger hands back a contact for any sign-in name asked for.
namespace CommunicatorAPI {
	interface Messenger { }

	interface IMessenger3 {
		object GetContact(string bstrSigninName, string bstrServiceId);
	}

	interface IMessengerContact {
		string SigninName { get; }
	}

	class MessengerClass : Messenger, IMessenger3 {
		public object GetContact(string bstrSigninName, string bstrServiceId) {
			return new MessengerContact { SigninName = bstrSigninName };
		}
	}

	class MessengerContact : IMessengerContact {
		public string SigninName { get; set; }
	}
}
