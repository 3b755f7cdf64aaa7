/*
 * Contract for importers that read files or text and report status and completion through events.
 */
using System;

namespace WoD.Contract
{
	public interface IImportProvider
	{
		event Action<string> EventLoadStatus;
		event Action<IImportProvider> EventLoadCompleted;

		void LoadDataFromFile(string[] files);
		void LoadDataFromString(string text);
	}
}
