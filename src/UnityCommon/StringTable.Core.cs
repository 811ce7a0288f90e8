namespace RaldeRa.UnityCommon {
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using RaldeRa.ArmelloUnity;
	using RaldeRa.Common;
	using UnityEngine;

	/// <summary>
	/// The string table itself: the text of the current language, keyed by the djb2 hash of each
	/// key's UTF-8 bytes (the ids every Strings property carries). A language's text comes from
	/// the CSV file of its StringTableAsset: one row per entry, the key in the first column and the
	/// text in the second (a field holding commas, quotes or line breaks is written in double
	/// quotes, a quote inside it doubled). With no table loaded every lookup misses, so each
	/// getter returns its key.
	/// </summary>
	public partial class StringTable : MonoBehaviourSingleton<StringTable>
	{
		public class Message
		{
			public class LanguageChanged : IMessage<LanguageChanged, SupportedLanguage> { }
		}

		public const string StringTableResourcesPath = "GameDatabase/StringTables/";

		private const string StringTableIdTagStart = "<stringtableid=";

		/// <summary>
		/// Keys met so far by id: those of the loaded table and those hashed by CalculateIdHash, so
		/// an id can be turned back into its key (LookupId).
		/// </summary>
		private static readonly Dictionary<uint, string> _keysById = new Dictionary<uint, string>();

		private Dictionary<uint, string> _texts = new Dictionary<uint, string>();
		private StringTableAsset _currentAsset;

		public SupportedLanguage CurrentLanguage { get; private set; }

		/// <summary>
		/// The asset of the current language; a blank one when the language has no asset, so its
		/// settings (drop caps, logo) read as their defaults.
		/// </summary>
		public StringTableAsset CurrentAsset
		{
			get
			{
				if (_currentAsset == null)
				{
					_currentAsset = ScriptableObject.CreateInstance<StringTableAsset>();
					_currentAsset.Language = CurrentLanguage;
				}
				return _currentAsset;
			}
		}

		public override void InitSingletonInstance()
		{
			SupportedLanguage language = GetDefaultLanguage();
			if (MonoBehaviourSingleton<DebugGameConfig>.HasInstance &&
				MonoBehaviourSingleton<DebugGameConfig>.Instance.OverrideLanguage != SupportedLanguage.Unknown)
			{
				language = MonoBehaviourSingleton<DebugGameConfig>.Instance.OverrideLanguage;
			}

			SetLanguage(language);
		}

		/// <summary>
		/// The language of the system when the table supports it, English otherwise.
		/// </summary>
		public static SupportedLanguage GetDefaultLanguage()
		{
			switch (Application.systemLanguage)
			{
				case SystemLanguage.French: return SupportedLanguage.French;
				case SystemLanguage.Italian: return SupportedLanguage.Italian;
				case SystemLanguage.German: return SupportedLanguage.German;
				case SystemLanguage.Spanish: return SupportedLanguage.Spanish;
				case SystemLanguage.Russian: return SupportedLanguage.Russian;
				case SystemLanguage.Dutch: return SupportedLanguage.Dutch;
				case SystemLanguage.Chinese:
				case SystemLanguage.ChineseSimplified: return SupportedLanguage.SimplifiedChinese;
				case SystemLanguage.Korean: return SupportedLanguage.Korean;
				case SystemLanguage.Japanese: return SupportedLanguage.Japanese;
				case SystemLanguage.Portuguese: return SupportedLanguage.BrazilianPortuguese;
				case SystemLanguage.Polish: return SupportedLanguage.Polish;
				default: return SupportedLanguage.English;
			}
		}

		/// <summary>
		/// Switches to the table of the given language and tells listeners. A language with no
		/// asset or no CSV leaves the table empty, so lookups return their keys.
		/// </summary>
		public void SetLanguage(SupportedLanguage language)
		{
			StringTableAsset asset = null;
			if (language != SupportedLanguage.Unknown)
			{
				if (MonoBehaviourSingleton<GameDatabaseManager>.HasInstance)
				{
					asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetStringTableAsset(language);
				}
				if (asset == null)
				{
					asset = Resources.Load<StringTableAsset>(StringTableResourcesPath + language);
				}
			}

			CurrentLanguage = language;
			_currentAsset = asset;
			_texts = new Dictionary<uint, string>();
			if (asset != null && asset.CSVFile != null)
			{
				LoadCsv(asset.CSVFile.text);
			}
			else
			{
				Log.Warn(LogTag.UI, "StringTable: no text table for {0}", language);
			}

			IMessage<Message.LanguageChanged, SupportedLanguage>.Send(language, LogTag.UI);
		}

		#region Lookup

		/// <summary>
		/// djb2 over the key's UTF-8 bytes: h = 5381, then h = h * 33 + byte for each byte.
		/// </summary>
		public static uint CalculateIdHash(string key)
		{
			uint hash = 5381;
			foreach (byte b in Encoding.UTF8.GetBytes(key))
			{
				hash = unchecked(hash * 33 + b);
			}

			if (!_keysById.ContainsKey(hash))
			{
				_keysById.Add(hash, key);
			}
			return hash;
		}

		public static uint CalculateIdHash(string format, params object[] args)
		{
			return CalculateIdHash(string.Format(format, args));
		}

		public bool TryGetText(uint id, out string text)
		{
			return _texts.TryGetValue(id, out text);
		}

		public bool TryGetText(string key, out string text)
		{
			if (string.IsNullOrEmpty(key))
			{
				text = null;
				return false;
			}
			return TryGetText(CalculateIdHash(key), out text);
		}

		/// <summary>
		/// The text of the key, or the key itself when the table does not hold it (so text that is
		/// not a key passes through unchanged).
		/// </summary>
		public string GetText(string key)
		{
			string text;
			if (TryGetText(key, out text))
			{
				return text;
			}
			return key ?? string.Empty;
		}

		/// <summary>
		/// The text of the id, or its key when the table does not hold it.
		/// </summary>
		public string GetText(uint id)
		{
			string text;
			if (TryGetText(id, out text))
			{
				return text;
			}
			return LookupId(id);
		}

		/// <summary>
		/// The key of an id, so it can be stored and hashed again later; the id's digits when the
		/// key is unknown.
		/// </summary>
		public string LookupId(uint id)
		{
			string key;
			if (_keysById.TryGetValue(id, out key))
			{
				return key;
			}
			return id.ToString();
		}

		/// <summary>
		/// The ids of the numbered variants KEY_1, KEY_2 ... that the table holds, counting up
		/// until the first missing number; null when there is none.
		/// </summary>
		public List<uint> GetIdVariantsOrNull(string key)
		{
			List<uint> ids = null;
			for (int i = 1; ; i++)
			{
				uint id = CalculateIdHash(string.Format("{0}_{1}", key, i));
				if (!_texts.ContainsKey(id))
				{
					break;
				}
				if (ids == null)
				{
					ids = new List<uint>();
				}
				ids.Add(id);
			}
			return ids;
		}

		/// <summary>
		/// The text of one of the key's numbered variants picked at random, or of the key itself
		/// when it has none.
		/// </summary>
		public string GetRandomTextVariant(string key)
		{
			List<uint> ids = GetIdVariantsOrNull(key);
			if (ids == null)
			{
				return GetText(key);
			}
			return GetText(ids[UnityEngine.Random.Range(0, ids.Count)]);
		}

		#endregion

		#region Formatting

		public static string FormatText(string format, params object[] args)
		{
			return string.Format(format, args);
		}

		/// <summary>
		/// Puts the value in place of each &lt;key&gt; placeholder. A value that is a key of the
		/// table is replaced by its text.
		/// </summary>
		public string FormatLineReplacement(string line, ReplacementKey key, string value)
		{
			if (line == null)
			{
				return string.Empty;
			}
			return line.Replace("<" + key + ">", GetText(value));
		}

		/// <summary>
		/// Pairs of ReplacementKey and value, key first.
		/// </summary>
		public string FormatLineReplacements(string line, params object[] keyValuePairs)
		{
			for (int i = 0; i + 1 < keyValuePairs.Length; i += 2)
			{
				line = FormatLineReplacement(line, (ReplacementKey)keyValuePairs[i], Convert.ToString(keyValuePairs[i + 1]));
			}
			return line;
		}

		/// <summary>
		/// Puts each &lt;stringtableid=KEY&gt; tag's text in its place and starts the sentence with
		/// a capital letter (NGUI markup in [brackets] before it is skipped).
		/// </summary>
		public string FormatSentence(string line)
		{
			if (string.IsNullOrEmpty(line))
			{
				return string.Empty;
			}

			int start;
			while ((start = line.IndexOf(StringTableIdTagStart, StringComparison.Ordinal)) >= 0)
			{
				int end = line.IndexOf('>', start);
				if (end < 0)
				{
					break;
				}
				string key = line.Substring(start + StringTableIdTagStart.Length, end - start - StringTableIdTagStart.Length);
				line = line.Substring(0, start) + GetText(key) + line.Substring(end + 1);
			}

			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				if (c == '[')
				{
					int close = line.IndexOf(']', i);
					if (close < 0)
					{
						break;
					}
					i = close;
				}
				else if (!char.IsWhiteSpace(c))
				{
					if (char.IsLower(c))
					{
						line = line.Substring(0, i) + char.ToUpper(c) + line.Substring(i + 1);
					}
					break;
				}
			}
			return line;
		}

		/// <summary>
		/// Replaces each &lt;TAG=female|male|cutie&gt; choice with the form for the gender (the
		/// forms follow the order of Gender; a missing form falls back to the last one given).
		/// </summary>
		public string FormatGender(string line, Gender gender, string tag)
		{
			if (string.IsNullOrEmpty(line))
			{
				return string.Empty;
			}

			string tagStart = "<" + tag + "=";
			int start;
			while ((start = line.IndexOf(tagStart, StringComparison.Ordinal)) >= 0)
			{
				int end = line.IndexOf('>', start);
				if (end < 0)
				{
					break;
				}
				string[] forms = line.Substring(start + tagStart.Length, end - start - tagStart.Length).Split('|');
				string form = forms[Math.Min((int)gender, forms.Length - 1)];
				line = line.Substring(0, start) + form + line.Substring(end + 1);
			}
			return line;
		}

		#endregion

		#region CSV

		/// <summary>
		/// Reads the rows with StreamTokenizer, one line at a time: a line break inside double
		/// quotes belongs to the field, any other ends the row.
		/// </summary>
		private void LoadCsv(string csv)
		{
			var field = new StringBuilder();
			var fields = new List<string>();
			bool inQuotes = false;
			bool justClosedQuotes = false;

			using (var reader = new StringReader(csv))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					var tokens = new List<Token>(new StreamTokenizer(new StringReader(line)));

					foreach (Token token in tokens)
					{
						bool closedQuotes = false;
						switch (token.Type)
						{
							case TokenType.Value:
								field.Append(token.Value);
								break;
							case TokenType.Comma:
								if (inQuotes)
								{
									field.Append(token.Value);
								}
								else
								{
									fields.Add(field.ToString());
									field.Length = 0;
								}
								break;
							case TokenType.Quote:
								if (token.Value != "\"")
								{
									field.Append(token.Value);
								}
								else if (inQuotes)
								{
									inQuotes = false;
									closedQuotes = true;
								}
								else if (justClosedQuotes)
								{
									// A doubled quote inside quotes stands for one quote.
									field.Append(token.Value);
									inQuotes = true;
								}
								else
								{
									inQuotes = true;
								}
								break;
						}
						justClosedQuotes = closedQuotes;
					}
					justClosedQuotes = false;

					if (inQuotes)
					{
						field.Append('\n');
						continue;
					}

					fields.Add(field.ToString());
					field.Length = 0;
					AddRow(fields);
					fields.Clear();
				}
			}
		}

		private void AddRow(List<string> fields)
		{
			string key = fields[0].Trim();
			if (key.Length == 0)
			{
				return;
			}

			uint id = CalculateIdHash(key);
			_keysById[id] = key;
			_texts[id] = fields.Count > 1 ? fields[1] : string.Empty;
		}

		#endregion
	}
}
