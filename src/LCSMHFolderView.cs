/*
 * Opens the message-history folder in Explorer: with exactly one <sip:...> address in the first
 * argument, it asks Messenger for that contact's subfolder and opens it, or explains why not;
 * otherwise it opens the top history folder.
 */
using LCSMessengerHistory;
using System;
using System.Text.RegularExpressions;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using CommunicatorAPI;

namespace LCSMHFolderView {
	class LCSMHFolderView {
		public static void infobox(string s) { box(s, MessageBoxIcon.Asterisk); }
		public static void errorbox(string s) { box(s, MessageBoxIcon.Error); }
		public static void box(string s, MessageBoxIcon i) {
			MessageBox.Show(s, "LCSMessengerHistory", MessageBoxButtons.OK, i, MessageBoxDefaultButton.Button1);
		}

		static void Main(string[] args) {
			Messenger m = null;
			HistoryConfiguration hc = new HistoryConfiguration();

			Match rm = args.Length > 0 ? Regex.Match(args[0], "<sip:([^>]+)>") : Match.Empty;
			// A second match, like none, skips to the top-folder fallback.
			if (rm.Success && (! rm.NextMatch().Success)) {
				try {
					m = new MessengerClass();
				} catch (Exception x) {
					errorbox("Unable to create messenger object.\n\n" + x.Message);
				}

				if (m != null) {
					// "*" survives as a sentinel when the lookup throws, since the empty catch
					// swallows the failure.
					string convFolder = "*";

					try {
						convFolder = hc.conversationFolder((IMessengerContact)((IMessenger3)m).GetContact(rm.Groups[1].Value, ""));
					} catch { }

					if (convFolder == "*") {
						infobox("Could not get contact [" + rm.Groups[1].Value + "]");
						return;
					}

					// The paths are joined by plain concatenation, with no separator added.
					if (Directory.Exists(hc.historyFolder + convFolder)) {
						Process.Start("explorer.exe", "\"" + hc.historyFolder + convFolder + "\"");
						return;
					}

					infobox("No history folder for this contact [" + hc.historyFolder + convFolder + "]");
					return;
				}
			}

			// Also reached when the Messenger object could not be created.
			Process.Start("explorer.exe", hc.historyFolder);
		}
	}
}
