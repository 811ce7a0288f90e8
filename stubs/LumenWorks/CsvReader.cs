// Stand-in for LumenWorks' CsvReader: reads comma-separated records from a TextReader, with
// quoted fields (commas, line breaks and doubled quotes inside quotes) and an optional header row.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
	public class CsvReader : IDisposable
	{
		const char Delimiter = ',';
		const char Quote = '"';

		readonly TextReader _reader;
		readonly bool _hasHeaders;
		readonly ValueTrimmingOptions _trimmingOptions = ValueTrimmingOptions.UnquotedOnly;
		/// <summary>Fields missing at the end of a short record read as empty strings.</summary>
		readonly MissingFieldAction _missingFieldAction = MissingFieldAction.ReplaceByEmpty;

		bool _initialized;
		string[] _headers;
		int _fieldCount;
		List<string> _pending;
		string[] _current;

		public CsvReader(TextReader reader, bool hasHeaders)
		{
			if (reader == null) throw new ArgumentNullException("reader");
			_reader = reader;
			_hasHeaders = hasHeaders;
		}

		/// <summary>Number of fields per record (from the header row or the first record).</summary>
		public int FieldCount
		{
			get
			{
				Initialize();
				return _fieldCount;
			}
		}

		public string[] GetFieldHeaders()
		{
			Initialize();
			return _headers == null ? new string[0] : (string[])_headers.Clone();
		}

		public bool ReadNextRecord()
		{
			Initialize();
			List<string> record = _pending ?? ReadRecord();
			_pending = null;
			if (record == null)
			{
				_current = null;
				return false;
			}
			string[] fields = new string[Math.Max(_fieldCount, record.Count)];
			for (int i = 0; i < fields.Length; i++)
			{
				if (i < record.Count) fields[i] = record[i];
				else fields[i] = _missingFieldAction == MissingFieldAction.ReplaceByNull ? null : string.Empty;
			}
			_current = fields;
			return true;
		}

		public string this[int field]
		{
			get
			{
				if (_current == null) throw new InvalidOperationException("No current record: call ReadNextRecord first.");
				if (field < 0 || field >= _current.Length) throw new ArgumentOutOfRangeException("field");
				return _current[field];
			}
		}

		public void Dispose()
		{
			_reader.Dispose();
		}

		void Initialize()
		{
			if (_initialized) return;
			_initialized = true;
			List<string> first = ReadRecord();
			if (first == null)
			{
				_fieldCount = 0;
				return;
			}
			_fieldCount = first.Count;
			if (_hasHeaders)
			{
				_headers = first.ToArray();
			}
			else
			{
				_pending = first;
			}
		}

		/// <summary>Reads the next non-empty record; null at the end of the text.</summary>
		List<string> ReadRecord()
		{
			while (true)
			{
				if (_reader.Peek() < 0) return null;
				List<string> fields = new List<string>();
				StringBuilder field = new StringBuilder();
				bool quoted = false;
				bool anyChar = false;
				while (true)
				{
					int c = _reader.Read();
					if (c < 0 || c == '\n' || c == '\r')
					{
						if (c == '\r' && _reader.Peek() == '\n') _reader.Read();
						fields.Add(Finish(field, quoted));
						break;
					}
					anyChar = true;
					if (c == Delimiter)
					{
						fields.Add(Finish(field, quoted));
						field.Length = 0;
						quoted = false;
					}
					else if (c == Quote && field.ToString().Trim().Length == 0 && !quoted)
					{
						// a quoted field: read to the closing quote; a doubled quote is a quote
						quoted = true;
						field.Length = 0;
						while (true)
						{
							int q = _reader.Read();
							if (q < 0) break;
							if (q == Quote)
							{
								if (_reader.Peek() == Quote)
								{
									_reader.Read();
									field.Append(Quote);
									continue;
								}
								break;
							}
							field.Append((char)q);
						}
					}
					else if (!quoted)
					{
						field.Append((char)c);
					}
				}
				if (anyChar)
				{
					return fields;
				}
				// an empty line is skipped
			}
		}

		string Finish(StringBuilder field, bool quoted)
		{
			string value = field.ToString();
			bool trim = quoted
				? (_trimmingOptions & ValueTrimmingOptions.QuotedOnly) != 0
				: (_trimmingOptions & ValueTrimmingOptions.UnquotedOnly) != 0;
			return trim ? value.Trim(' ', '\t') : value;
		}
	}
}
