/*
 * Supplies history storage paths: a root folder under the user's Documents, and a per-contact
 * folder name equal to the contact's sign-in name.
 */
using System;
using System.IO;
using CommunicatorAPI;

namespace LCSMessengerHistory {
	class HistoryConfiguration {
		/// <summary>
		/// Ends with a directory separator, so a name appended by plain concatenation lands inside
		/// this folder.
		/// </summary>
		public string historyFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "LCSMessengerHistory") + Path.DirectorySeparatorChar;

		public string conversationFolder(IMessengerContact contact) {
			return contact.SigninName;
		}
	}
}
