/*
 * Path helpers that join paths with forward slashes and compare directories.
 */
using System;
using System.IO;

namespace RaldeRa.UnityCommon
{
	public static class UnityPath
	{
		public static string MakeRelative(string fromPath, string toPath)
		{
			// Both paths must be absolute, because Uri rejects relative strings. The result is
			// unescaped, so %20 turns back into a space.
			var toUri = new Uri(toPath);
			var fromUri = new Uri(fromPath);
			var path = fromUri.MakeRelativeUri(toUri);
			return Uri.UnescapeDataString(path.ToString());
		}

		public static string Combine(string first, string second)
		{
			if (string.IsNullOrEmpty(first))
				return second;

			// Combine("a/", "b") and Combine("a", "b") both give a/b.
			if (first.EndsWith("/"))
				return first + second;

			return string.Format("{0}/{1}", first, second);
		}
		
		public static bool IsSubDirectoryOf(string candidate, string other)
		{
			var isChild = false;
			var candidateInfo = new DirectoryInfo(candidate);
			var otherInfo = new DirectoryInfo(other);
		
			while (candidateInfo.Parent != null) 
			{
				// Checks every ancestor, so any depth counts, but a directory is not a
				// subdirectory of itself.
				if (candidateInfo.Parent.FullName == otherInfo.FullName) 
				{
					isChild = true;
					break;
				}
				else 
				{
					candidateInfo = candidateInfo.Parent;
				}
			}
			
			return isChild;
		}
	}
}
