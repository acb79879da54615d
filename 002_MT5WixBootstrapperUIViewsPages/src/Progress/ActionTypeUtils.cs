/*
 * Converts a WiX bootstrapper CacheOperation into the progress page's matching ActionType, one
 * case for each of copy, download and extract.
 */
using System;
using CacheOperation = Microsoft.Tools.WindowsInstallerXml.Bootstrapper.CacheOperation;

namespace MT5WixBootstrapper.UI.Views.Pages.Progress
{
	public static class ActionTypeUtils
	{
		public static ActionType ToActionType(CacheOperation operation)
		{
			switch (operation)
			{
				case CacheOperation.Copy:
					return ActionType.Copy;
				case CacheOperation.Download:
					return ActionType.Download;
				case CacheOperation.Extract:
					return ActionType.Extract;
				default:
					// Any other operation value throws instead of mapping to some default action
					// type.
					throw new ArgumentOutOfRangeException(nameof(operation), operation, null);
			}
		}
	}
}
