using System.Collections.Generic;
using System.IO;
using System.Linq;

static partial class ParserGenerator{

	static void Main(){
		Generate();
	}

	/// <summary>
	/// Writes the grammar's token section: terminals, then special characters, then keywords, in
	/// the order the editor file numbers them, leaving out what the filters name.
	/// </summary>
	private static void GenerateParser(List<string> keywords, List<string> terminals, Dictionary<string, string> specialChars){
		string path = Path.Combine(parserPath, Resources.TokenSectionFileName);
		using (StreamWriter w = new StreamWriter(new FileStream(path, FileMode.Create))){
			w.WriteLine(Resources.TokenSectionHeaderLine1);
			w.WriteLine(Resources.TokenSectionHeaderLine2);
			w.WriteLine();
			w.WriteLine(Resources.ServiceNamespace);
			w.WriteLine("{");
			w.WriteLine(Resources.TokenSectionClassLine1);
			w.WriteLine(Resources.TokenSectionClassLine2);
			w.WriteLine(Resources.TokenSectionClassLine3);
			w.WriteLine(Resources.TokenSectionClassLine4);
			foreach(string entry in terminals.Where(filterWords).Concat(specialChars.Keys.Where(filterChars)).Concat(keywords.Where(filterWords))){
				w.WriteLine(Resources.TokenSectionEntry, entry);
			}
			w.WriteLine(Resources.TokenSectionFooterLine1);
			w.WriteLine(Resources.TokenSectionFooterLine2);
			w.WriteLine("}");
		}
	}
}
