/*
 * Generates lexer and parser source files from a grammar file. Generate first fills five
 * collections from the grammar in the lexer directory: properties, sets, keywords, terminals and
 * special characters. It then passes them to writers that emit a recognizer and an editor into the
 * lexer directory and a service file into the parser directory, and finally calls another
 * GenerateParser overload. Most emitted text comes from format strings in Resources, filled with
 * grammar values. Symbols share one numbering sequence across terminals, special characters and
 * keywords.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;

static partial class ParserGenerator{

	/// <summary>
	/// Static readonly, so both directories are fixed once, when the class is first used; the lexer
	/// directory holds the grammar input as well as the recognizer and editor output.
	/// </summary>
	static readonly string lexerPath = Resources.LexerDirectory;
	static readonly string parserPath = Resources.ParserDirectory;
	
	public static void Generate(){
		try{
			Dictionary<string, string> properties = new Dictionary<string, string>();
			Dictionary<string, string[]> sets = new Dictionary<string, string[]>();
			List<string> keywords = new List<string>();
			List<string> terminals = new List<string>();
			Dictionary<string, string> specialChars = new Dictionary<string, string>();
			
			// ReadGrammar fills these five collections in place and returns nothing, so the
			// writers below see only what it added.
			ReadGrammar(properties, sets, keywords, terminals, specialChars);
			GenerateParser(properties, sets, keywords, terminals, specialChars);
		}
		catch(Exception e){
			Debug.Print(e.ToString());
			throw;
		}
	}
	
	private static void GenerateParser(Dictionary<string, string> properties, Dictionary<string, string[]> sets, 
	                                  List<string> keywords, List<string> terminals, Dictionary<string, string> specialChars){
		// Recognizer, editor and service are written in this order, each opening its own file with
		// FileMode.Create so a rerun overwrites earlier output; the final three-argument call
		// resolves to a different GenerateParser overload.
		GenerateRecognizer(properties, keywords);
		GenerateEditor(properties, sets, keywords, terminals, specialChars);
		GenerateService(keywords, specialChars);
		GenerateParser(keywords, terminals, specialChars);
	}
	
	private static void GenerateService(List<string> keywords, Dictionary<string, string> specialChars){
		
		string path = Path.Combine(parserPath, Resources.ServiceFileName);
		
		using(StreamWriter w = new StreamWriter(new FileStream(path, FileMode.Create))){
			w.WriteLine(Resources.ServiceHeaderLine1);
			w.WriteLine(Resources.ServiceHeaderLine2);
			w.WriteLine(Resources.ServiceHeaderLine3);
			w.WriteLine(Resources.ServiceHeaderLine4);
			w.WriteLine(Resources.ServiceHeaderLine5);
			w.WriteLine(Resources.ServiceHeaderLine6);
			w.WriteLine(Resources.ServiceHeaderLine7);
			// Generate reads the whole grammar first and only then writes output, so a grammar
			// that fails to parse produces no files; any exception is printed to debug output and
			// passed on to the caller.
			w.WriteLine();
			
			w.WriteLine(Resources.ServiceNamespace);
			w.WriteLine("{");
			w.WriteLine(Resources.ServiceClassLine1);
			w.WriteLine(Resources.ServiceClassLine2);
			w.WriteLine(Resources.ServiceClassLine3);
			w.WriteLine(Resources.ServiceClassLine4);
			w.WriteLine(Resources.ServiceClassLine5);
			w.WriteLine(Resources.ServiceClassLine6);
			w.WriteLine(Resources.ServiceClassLine7);
			
            // Pairs each key with the value at the same position, which holds because a Dictionary
            // enumerates Keys and Values in matching order.
            for (int i = 0; i < specialChars.Values.Count; i++){
                w.WriteLine();
                w.WriteLine(Resources.ServiceSpecialCharLine1);
                w.WriteLine(Resources.ServiceSpecialCharLine2, specialChars.Keys.ElementAt(i));
                w.WriteLine(Resources.ServiceSpecialCharLine3);
                w.WriteLine(Resources.ServiceSpecialCharLine4, specialChars.Values.ElementAt(i));
                w.WriteLine(Resources.ServiceSpecialCharLine5, specialChars.Keys.ElementAt(i));
                w.WriteLine(Resources.ServiceSpecialCharLine6);
			}
			
			foreach (string key in keywords){
				// The keyword equal to Resources.SkippedKeyword gets no service entry, though the
				// recognizer and editor still list it.
				if (key == Resources.SkippedKeyword) continue;
					w.WriteLine();
					w.WriteLine(Resources.ServiceKeywordLine1);
					w.WriteLine(Resources.ServiceKeywordLine2, Capitalise(key));
					w.WriteLine(Resources.ServiceKeywordLine3);
					w.WriteLine(Resources.ServiceKeywordLine4, key);
					w.WriteLine(Resources.ServiceKeywordLine5, Capitalise(key));
					w.WriteLine(Resources.ServiceKeywordLine6);
			}
			
			w.WriteLine(Resources.ServiceClassEnd);
			w.WriteLine("}");			
		}
	}

	/// <summary>
	/// Extension on StreamWriter that writes one numbered symbol line and advances the shared
	/// counter. The name is capitalised and padded to 20 characters, so "while" becomes "While"
	/// plus 15 spaces. The reserved symbol, matched exactly or by its lower-case form, uses a
	/// separate format.
	/// </summary>
	private static void WriteLineKeyOrTerminal(this StreamWriter stream, string symbol, ref int num){
		string entry = Capitalise(symbol).PadRight(20);
		
		if(symbol == Resources.ReservedSymbol || symbol.ToLowerInvariant() == Resources.ReservedLowerSymbol){
			stream.WriteLine(Resources.ReservedSymbolFormat, entry, num);
		}
		else{
			stream.WriteLine(Resources.SymbolFormat, entry, num);
		}		
		num++;
	}
	
	private static void GenerateEditor(Dictionary<string, string> properties, Dictionary<string, string[]> sets, List<string> keywords, List<string> terminals, Dictionary<string, string> specialChars){
		string path = Path.Combine(lexerPath, Resources.EditorFileName);
		using (StreamWriter w = new StreamWriter(new FileStream(path, FileMode.Create))){
			
			w.WriteLine(Resources.EditorHeaderLine1);
			w.WriteLine(Resources.EditorHeaderLine2);
			w.WriteLine(Resources.EditorHeaderLine3);
			w.WriteLine();
			w.WriteLine(Resources.EditorNamespace, properties[Resources.EditorNamespaceKey]);
			w.WriteLine("{");
			w.WriteLine(Resources.EditorClassLine1);
			w.WriteLine(Resources.EditorClassLine2);
			w.WriteLine(Resources.EditorClassLine3);
			
			// One counter runs through terminals, special characters and keywords in that order.
			// With 3 terminals and 2 special characters, the first keyword gets 5. After the loops
			// it equals the total symbol count written below.
			int numOfInstructions = 0;
			
			foreach(string terminal in terminals){
				w.WriteLineKeyOrTerminal(terminal, ref numOfInstructions);
			}
			w.WriteLine();
			w.WriteLine(Resources.EditorSpecialCharsHeader);
			foreach(string schar in specialChars.Keys){
				w.WriteLineKeyOrTerminal(schar, ref numOfInstructions);
			}
			w.WriteLine();
			w.WriteLine(Resources.EditorKeywordsHeader);
			foreach(string key in keywords){
				w.WriteLineKeyOrTerminal(key, ref numOfInstructions);
			}
			
			w.WriteLine();
			w.WriteLine(Resources.EditorInstructionCount, numOfInstructions);
			
			// The sets block is emitted only when the grammar defined at least one set.
			if(sets.Any()){
				w.WriteLine(Resources.EditorSetsLine1);
				w.WriteLine(Resources.EditorSetsLine2);
				w.WriteLine(Resources.EditorSetsLine3);
				w.WriteLine(Resources.EditorSetsLine4);
				w.WriteLine(Resources.EditorSetsLine5);
				w.WriteLine(Resources.EditorSetsLine6);
				w.WriteLine(Resources.EditorSetsLine7);
				w.WriteLine(Resources.EditorSetsLine8);
				foreach(KeyValuePair<string, string[]> set in sets){
					StringBuilder builder = new StringBuilder();
					// Each set is flattened into one string, with references to other sets
					// expanded inline by AppendSet.
					AppendSet(set.Value, builder, sets, specialChars);
					w.WriteLine(Resources.EditorSetEntry, set.Key, builder.ToString());
				}
				w.WriteLine();
			}
			
			w.WriteLine(Resources.EditorTerminalsLine1);
			w.WriteLine(Resources.EditorTerminalsLine2);
			foreach(string terminal in terminals){
				w.WriteLine(Resources.EditorTerminalEntry, terminal);
			}
			w.WriteLine(Resources.EditorSpecialCharsLine);
			foreach(string value in specialChars.Values){
				w.WriteLine(Resources.EditorSpecialCharEntry, value);
			}
			w.WriteLine(Resources.EditorKeywordsLine);
			foreach(string key in keywords){
				w.WriteLine(Resources.EditorKeywordEntry, key);
			}
			w.WriteLine(Resources.EditorFooterLine1);
			w.WriteLine(Resources.EditorFooterLine2);
			w.WriteLine(Resources.EditorFooterLine3);
			w.WriteLine(Resources.EditorFooterLine4);
			w.WriteLine(Resources.EditorFooterLine5);
			w.WriteLine(Resources.EditorFooterLine6);
			w.WriteLine(Resources.EditorFooterLine7);
			w.WriteLine(Resources.EditorFooterLine8);
			w.WriteLine(Resources.EditorFooterLine9);
			w.WriteLine("}");
		}
	}

	/// <summary>
	/// Builds a set's text item by item, putting the joiner between items but not after the last. A
	/// quoted item loses its quotes, spaces and tabs and is capitalised, so "if" becomes If. An
	/// item matching the special-character pattern is replaced by the key whose value equals it. A
	/// set reference drops its first character to name another set, whose items are appended
	/// recursively, so references must not form a cycle. Anything else is copied as is.
	/// </summary>
	private static void AppendSet(string[] items, StringBuilder builder, Dictionary<string, string[]> sets, Dictionary<string, string> specialChars){
		for(int i = 0; i < items.Length; i++){
			string item = items[i];
			if(Regex.IsMatch(item, Resources.QuotedItemPattern)){
				builder.Append(Capitalise(item.Trim('"', ' ', '\t')));
			}
			else if(Regex.IsMatch(item, Resources.SpecialCharItemPattern)){
				// IndexWhere returns -1 when no special character has this value, and
				// ElementAt(-1) then throws ArgumentOutOfRangeException.
				builder.Append(specialChars.Keys.ElementAt(specialChars.Values.IndexWhere(it => item == it)));
			}
			else if(Regex.IsMatch(item, Resources.SetReferencePattern)){
				// For items a and a reference to a set holding x and y, the result is a, joiner,
				// x, joiner, y; an unknown set name throws KeyNotFoundException.
				AppendSet(sets[item.Substring(1)], builder, sets, specialChars);
			}
			else{
				builder.Append(item);
			}
			if(i + 1 < items.Length){
				builder.Append(Resources.SetItemJoiner);
			}
		}
	}

	private static void GenerateRecognizer(Dictionary<string, string> properties, List<string> keywords){
		string path = Path.Combine(lexerPath, Resources.RecognizerFileName);
		using (StreamWriter w = new StreamWriter(new FileStream(path, FileMode.Create))){
			
			w.WriteLine(Resources.RecognizerHeaderLine1);
			w.WriteLine(Resources.RecognizerHeaderLine2);
			w.WriteLine();
			// Indexing properties throws KeyNotFoundException if the grammar defined no such
			// property, here and at the keyword-case and option lookups below.
			w.WriteLine(Resources.RecognizerNamespace, properties[Resources.RecognizerNamespaceKey]);
			w.WriteLine("{");
			w.WriteLine(Resources.RecognizerClassLine1);
			w.WriteLine(Resources.RecognizerClassLine2);
			w.WriteLine(Resources.RecognizerClassLine3);
			
			for(int i = 0; i < keywords.Count; i++){
				// When the keyword-case property equals Resources.KeywordCaseValue, keywords are
				// written upper-cased; every entry but the last is followed by a comma.
				w.Write(Resources.RecognizerKeywordEntry, properties[Resources.KeywordCaseProperty] == Resources.KeywordCaseValue ? keywords[i].ToUpperInvariant() : keywords[i]);
				if(i + 1 < keywords.Count){
					w.Write(",");
				}
				w.WriteLine();
			}
			
			w.WriteLine(Resources.RecognizerKeywordsEnd1);
			w.WriteLine(Resources.RecognizerKeywordsEnd2);
			w.WriteLine(Resources.RecognizerOptionFormat, properties[Resources.OptionProperty] == Resources.OptionValue ? Resources.OptionEnabledText : Resources.OptionDisabledText);
			w.WriteLine(Resources.RecognizerBodyLine1);
			w.WriteLine(Resources.RecognizerBodyLine2);
			w.WriteLine(Resources.RecognizerBodyLine3);
			w.WriteLine(Resources.RecognizerBodyLine4);
			// Requires at least one keyword, since an empty list makes keywords[0] throw.
			w.WriteLine(Resources.RecognizerFirstKeyword, Capitalise(keywords[0]));
			w.WriteLine(Resources.RecognizerFooterLine1);
			w.WriteLine(Resources.RecognizerFooterLine2);
			w.WriteLine(Resources.RecognizerFooterLine3);
			w.WriteLine(Resources.RecognizerFooterLine4);
			w.WriteLine(Resources.RecognizerFooterLine5);
			w.WriteLine(Resources.RecognizerFooterLine6);
			w.WriteLine(Resources.RecognizerFooterLine7);
			w.WriteLine(Resources.RecognizerFooterLine8);
			w.WriteLine(Resources.RecognizerFooterLine9);
			w.WriteLine(Resources.RecognizerFooterLine10);
			w.WriteLine(Resources.RecognizerFooterLine11);
			w.WriteLine(Resources.RecognizerFooterLine12);
			w.WriteLine(Resources.RecognizerFooterLine13);
			w.WriteLine(Resources.RecognizerFooterLine14);
			w.WriteLine(Resources.RecognizerFooterLine15);
			w.WriteLine(Resources.RecognizerFooterLine16);
			w.WriteLine("}");
			w.Close();
		}
	}

	/// <summary>
	/// Every line is tried against all five patterns, so one line could feed several collections,
	/// and a line matching none is ignored.
	/// </summary>
	private static void ReadGrammar(Dictionary<string, string> properties, Dictionary<string, string[]> sets, List<string> keywords, List<string> terminals, Dictionary<string, string> specialChars){
		string grammar = Path.Combine(lexerPath, Resources.GrammarFileName);
        using(StreamReader reader = new StreamReader(new FileStream(grammar, FileMode.Open))){
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine()){
                ReadProperty(properties, line);
                ReadKeyword(keywords, line);
                ReadSet(sets, line);
                ReadTerminal(terminals, line);
                ReadSpecialChar(specialChars, line);
            }
            reader.Close();
        }
	}
	
	/// <summary>
	/// Group 1 is the name and group 2 the value. Dictionary.Add throws ArgumentException on a
	/// repeated name, and ReadSet and ReadSpecialChar behave the same way. Keywords and terminals
	/// accept duplicates.
	/// </summary>
	private static void ReadProperty(Dictionary<string, string> properties, string line){
		Match match = Regex.Match(line, Resources.PropertyPattern);
		if(match.Success){
			properties.Add(match.Groups[1].Value, match.Groups[2].Value);
		}
	}
	
	private static void ReadKeyword(List<string> keywords, string line){
		Match match = Regex.Match(line, Resources.KeywordPattern);
		if(match.Success){
			keywords.Add(match.Groups[1].Value);
		}
	}
	
	private static void ReadSet(Dictionary<string, string[]> sets, string line){
		Match match = Regex.Match(line, Resources.SetPattern);
		if(match.Success){
			// StringSplitOptions.None keeps empty items between adjacent separators, and AppendSet
			// later copies such items as they are.
			sets.Add(match.Groups[1].Value, match.Groups[2].Value.Split(new string[]{Resources.SetItemSeparator}, StringSplitOptions.None));
		}
	}
	
	private static void ReadTerminal(List<string> terminals, string line){
		Match match = Regex.Match(line, Resources.TerminalPattern);
		if(match.Success){
			terminals.Add(match.Groups[1].Value);
		}
	}
	
	private static void ReadSpecialChar(Dictionary<string, string> specialChars, string line){
        Match match = Regex.Match(line, Resources.SpecialCharPattern);
		if(match.Success){
			specialChars.Add(match.Groups[1].Value, match.Groups[2].Value);
		}
	}
	
	/// <summary>
	/// Upper-cases only the first character with the invariant culture, so "keyword" gives
	/// "Keyword"; an empty string throws IndexOutOfRangeException.
	/// </summary>
	private static string Capitalise(string word){
		return char.ToUpperInvariant(word[0]) + word.Substring(1);
	}
	
    /// <summary>
    /// Returns the zero-based position of the first item the predicate accepts, stopping there, or
    /// -1 if none does.
    /// </summary>
    static int IndexWhere<T>(this IEnumerable<T> items, Func<T, bool> f) {
        var index = -1;
        foreach (var item in items) {
            ++index;
            if (f(item)) return index;
        }
        return -1;
    }
	
	private static bool filterWords(string l){
		return l != Resources.WordFilter;
	}
	
	private static bool filterChars(string l){
		return l != Resources.CharFilter;
	}
}
