internal sealed partial class ErrorReporter2 : ReporterBase
{
    /// <summary>
    /// True when the current lookahead token's kind is in the set row numbered by set. Both indices
    /// must be in range for the table, or the lookup throws IndexOutOfRangeException. The lookahead
    /// must already be read before any call.
    /// </summary>
    private bool StartOf(int set)
{
// The table is indexed as [set, token kind], so each row is one set and each column is one token
// kind. Adding a token kind means widening every row, not adding a row.
return sets[set, lexer.lookAhead.kind];
}
    /// <summary>
    /// Maps a parser error number to a message string and hands it to Errors.Error with the same
    /// line and column. Numbers 0 through 219 each take their own resource entry. Any other number,
    /// including a negative one, takes the default branch. This method never throws for an unknown
    /// code.
    /// </summary>
    protected override void error(int line, int col, int errorNumber)
{
string message;
// Case labels must stay in step with the numbers the parser emits. If the parser gains a code
// above 219 without a new case here, that code still reports, but with the generic text instead of
// its own message.
switch(errorNumber) {
case 0 : 
// Messages come from Resources, so the text follows the resource culture in effect when the error
// is raised, not when the parser was built.
message = Resources.ErrorMessage0; 
break;
case 1 : 
message = Resources.ErrorMessage1; 
break;
case 2 : 
message = Resources.ErrorMessage2; 
break;
case 3 : 
message = Resources.ErrorMessage3; 
break;
case 4 : 
message = Resources.ErrorMessage4; 
break;
case 5 : 
message = Resources.ErrorMessage5; 
break;
case 6 : 
message = Resources.ErrorMessage6; 
break;
case 7 : 
message = Resources.ErrorMessage7; 
break;
case 8 : 
message = Resources.ErrorMessage8; 
break;
case 9 : 
message = Resources.ErrorMessage9; 
break;
case 10 : 
message = Resources.ErrorMessage10; 
break;
case 11 : 
message = Resources.ErrorMessage11; 
break;
case 12 : 
message = Resources.ErrorMessage12; 
break;
case 13 : 
message = Resources.ErrorMessage13; 
break;
case 14 : 
message = Resources.ErrorMessage14; 
break;
case 15 : 
message = Resources.ErrorMessage15; 
break;
case 16 : 
message = Resources.ErrorMessage16; 
break;
case 17 : 
message = Resources.ErrorMessage17; 
break;
case 18 : 
message = Resources.ErrorMessage18; 
break;
case 19 : 
message = Resources.ErrorMessage19; 
break;
case 20 : 
message = Resources.ErrorMessage20; 
break;
case 21 : 
message = Resources.ErrorMessage21; 
break;
case 22 : 
message = Resources.ErrorMessage22; 
break;
case 23 : 
message = Resources.ErrorMessage23; 
break;
case 24 : 
message = Resources.ErrorMessage24; 
break;
case 25 : 
message = Resources.ErrorMessage25; 
break;
case 26 : 
message = Resources.ErrorMessage26; 
break;
case 27 : 
message = Resources.ErrorMessage27; 
break;
case 28 : 
message = Resources.ErrorMessage28; 
break;
case 29 : 
message = Resources.ErrorMessage29; 
break;
case 30 : 
message = Resources.ErrorMessage30; 
break;
case 31 : 
message = Resources.ErrorMessage31; 
break;
case 32 : 
message = Resources.ErrorMessage32; 
break;
case 33 : 
message = Resources.ErrorMessage33; 
break;
case 34 : 
message = Resources.ErrorMessage34; 
break;
case 35 : 
message = Resources.ErrorMessage35; 
break;
case 36 : 
message = Resources.ErrorMessage36; 
break;
case 37 : 
message = Resources.ErrorMessage37; 
break;
case 38 : 
message = Resources.ErrorMessage38; 
break;
case 39 : 
message = Resources.ErrorMessage39; 
break;
case 40 : 
message = Resources.ErrorMessage40; 
break;
case 41 : 
message = Resources.ErrorMessage41; 
break;
case 42 : 
message = Resources.ErrorMessage42; 
break;
case 43 : 
message = Resources.ErrorMessage43; 
break;
case 44 : 
message = Resources.ErrorMessage44; 
break;
case 45 : 
message = Resources.ErrorMessage45; 
break;
case 46 : 
message = Resources.ErrorMessage46; 
break;
case 47 : 
message = Resources.ErrorMessage47; 
break;
case 48 : 
message = Resources.ErrorMessage48; 
break;
case 49 : 
message = Resources.ErrorMessage49; 
break;
case 50 : 
message = Resources.ErrorMessage50; 
break;
case 51 : 
message = Resources.ErrorMessage51; 
break;
case 52 : 
message = Resources.ErrorMessage52; 
break;
case 53 : 
message = Resources.ErrorMessage53; 
break;
case 54 : 
message = Resources.ErrorMessage54; 
break;
case 55 : 
message = Resources.ErrorMessage55; 
break;
case 56 : 
message = Resources.ErrorMessage56; 
break;
case 57 : 
message = Resources.ErrorMessage57; 
break;
case 58 : 
message = Resources.ErrorMessage58; 
break;
case 59 : 
message = Resources.ErrorMessage59; 
break;
case 60 : 
message = Resources.ErrorMessage60; 
break;
case 61 : 
message = Resources.ErrorMessage61; 
break;
case 62 : 
message = Resources.ErrorMessage62; 
break;
case 63 : 
message = Resources.ErrorMessage63; 
break;
case 64 : 
message = Resources.ErrorMessage64; 
break;
case 65 : 
message = Resources.ErrorMessage65; 
break;
case 66 : 
message = Resources.ErrorMessage66; 
break;
case 67 : 
message = Resources.ErrorMessage67; 
break;
case 68 : 
message = Resources.ErrorMessage68; 
break;
case 69 : 
message = Resources.ErrorMessage69; 
break;
case 70 : 
message = Resources.ErrorMessage70; 
break;
case 71 : 
message = Resources.ErrorMessage71; 
break;
case 72 : 
message = Resources.ErrorMessage72; 
break;
case 73 : 
message = Resources.ErrorMessage73; 
break;
case 74 : 
message = Resources.ErrorMessage74; 
break;
case 75 : 
message = Resources.ErrorMessage75; 
break;
case 76 : 
message = Resources.ErrorMessage76; 
break;
case 77 : 
message = Resources.ErrorMessage77; 
break;
case 78 : 
message = Resources.ErrorMessage78; 
break;
case 79 : 
message = Resources.ErrorMessage79; 
break;
case 80 : 
message = Resources.ErrorMessage80; 
break;
case 81 : 
message = Resources.ErrorMessage81; 
break;
case 82 : 
message = Resources.ErrorMessage82; 
break;
case 83 : 
message = Resources.ErrorMessage83; 
break;
case 84 : 
message = Resources.ErrorMessage84; 
break;
case 85 : 
message = Resources.ErrorMessage85; 
break;
case 86 : 
message = Resources.ErrorMessage86; 
break;
case 87 : 
message = Resources.ErrorMessage87; 
break;
case 88 : 
message = Resources.ErrorMessage88; 
break;
case 89 : 
message = Resources.ErrorMessage89; 
break;
case 90 : 
message = Resources.ErrorMessage90; 
break;
case 91 : 
message = Resources.ErrorMessage91; 
break;
case 92 : 
message = Resources.ErrorMessage92; 
break;
case 93 : 
message = Resources.ErrorMessage93; 
break;
case 94 : 
message = Resources.ErrorMessage94; 
break;
case 95 : 
message = Resources.ErrorMessage95; 
break;
case 96 : 
message = Resources.ErrorMessage96; 
break;
case 97 : 
message = Resources.ErrorMessage97; 
break;
case 98 : 
message = Resources.ErrorMessage98; 
break;
case 99 : 
message = Resources.ErrorMessage99; 
break;
case 100 : 
message = Resources.ErrorMessage100; 
break;
case 101 : 
message = Resources.ErrorMessage101; 
break;
case 102 : 
message = Resources.ErrorMessage102; 
break;
case 103 : 
message = Resources.ErrorMessage103; 
break;
case 104 : 
message = Resources.ErrorMessage104; 
break;
case 105 : 
message = Resources.ErrorMessage105; 
break;
case 106 : 
message = Resources.ErrorMessage106; 
break;
case 107 : 
message = Resources.ErrorMessage107; 
break;
case 108 : 
message = Resources.ErrorMessage108; 
break;
case 109 : 
message = Resources.ErrorMessage109; 
break;
case 110 : 
message = Resources.ErrorMessage110; 
break;
case 111 : 
message = Resources.ErrorMessage111; 
break;
case 112 : 
message = Resources.ErrorMessage112; 
break;
case 113 : 
message = Resources.ErrorMessage113; 
break;
case 114 : 
message = Resources.ErrorMessage114; 
break;
case 115 : 
message = Resources.ErrorMessage115; 
break;
case 116 : 
message = Resources.ErrorMessage116; 
break;
case 117 : 
message = Resources.ErrorMessage117; 
break;
case 118 : 
message = Resources.ErrorMessage118; 
break;
case 119 : 
message = Resources.ErrorMessage119; 
break;
case 120 : 
message = Resources.ErrorMessage120; 
break;
case 121 : 
message = Resources.ErrorMessage121; 
break;
case 122 : 
message = Resources.ErrorMessage122; 
break;
case 123 : 
message = Resources.ErrorMessage123; 
break;
case 124 : 
message = Resources.ErrorMessage124; 
break;
case 125 : 
message = Resources.ErrorMessage125; 
break;
case 126 : 
message = Resources.ErrorMessage126; 
break;
case 127 : 
message = Resources.ErrorMessage127; 
break;
case 128 : 
message = Resources.ErrorMessage128; 
break;
case 129 : 
message = Resources.ErrorMessage129; 
break;
case 130 : 
message = Resources.ErrorMessage130; 
break;
case 131 : 
message = Resources.ErrorMessage131; 
break;
case 132 : 
message = Resources.ErrorMessage132; 
break;
case 133 : 
message = Resources.ErrorMessage133; 
break;
case 134 : 
message = Resources.ErrorMessage134; 
break;
case 135 : 
message = Resources.ErrorMessage135; 
break;
case 136 : 
message = Resources.ErrorMessage136; 
break;
case 137 : 
message = Resources.ErrorMessage137; 
break;
case 138 : 
message = Resources.ErrorMessage138; 
break;
case 139 : 
message = Resources.ErrorMessage139; 
break;
case 140 : 
message = Resources.ErrorMessage140; 
break;
case 141 : 
message = Resources.ErrorMessage141; 
break;
case 142 : 
message = Resources.ErrorMessage142; 
break;
case 143 : 
message = Resources.ErrorMessage143; 
break;
case 144 : 
message = Resources.ErrorMessage144; 
break;
case 145 : 
message = Resources.ErrorMessage145; 
break;
case 146 : 
message = Resources.ErrorMessage146; 
break;
case 147 : 
message = Resources.ErrorMessage147; 
break;
case 148 : 
message = Resources.ErrorMessage148; 
break;
case 149 : 
message = Resources.ErrorMessage149; 
break;
case 150 : 
message = Resources.ErrorMessage150; 
break;
case 151 : 
message = Resources.ErrorMessage151; 
break;
case 152 : 
message = Resources.ErrorMessage152; 
break;
case 153 : 
message = Resources.ErrorMessage153; 
break;
case 154 : 
message = Resources.ErrorMessage154; 
break;
case 155 : 
message = Resources.ErrorMessage155; 
break;
case 156 : 
message = Resources.ErrorMessage156; 
break;
case 157 : 
message = Resources.ErrorMessage157; 
break;
case 158 : 
message = Resources.ErrorMessage158; 
break;
case 159 : 
message = Resources.ErrorMessage159; 
break;
case 160 : 
message = Resources.ErrorMessage160; 
break;
case 161 : 
message = Resources.ErrorMessage161; 
break;
case 162 : 
message = Resources.ErrorMessage162; 
break;
case 163 : 
message = Resources.ErrorMessage163; 
break;
case 164 : 
message = Resources.ErrorMessage164; 
break;
case 165 : 
message = Resources.ErrorMessage165; 
break;
case 166 : 
message = Resources.ErrorMessage166; 
break;
case 167 : 
message = Resources.ErrorMessage167; 
break;
case 168 : 
message = Resources.ErrorMessage168; 
break;
case 169 : 
message = Resources.ErrorMessage169; 
break;
case 170 : 
message = Resources.ErrorMessage170; 
break;
case 171 : 
message = Resources.ErrorMessage171; 
break;
case 172 : 
message = Resources.ErrorMessage172; 
break;
case 173 : 
message = Resources.ErrorMessage173; 
break;
case 174 : 
message = Resources.ErrorMessage174; 
break;
case 175 : 
message = Resources.ErrorMessage175; 
break;
case 176 : 
message = Resources.ErrorMessage176; 
break;
case 177 : 
message = Resources.ErrorMessage177; 
break;
case 178 : 
message = Resources.ErrorMessage178; 
break;
case 179 : 
message = Resources.ErrorMessage179; 
break;
case 180 : 
message = Resources.ErrorMessage180; 
break;
case 181 : 
message = Resources.ErrorMessage181; 
break;
case 182 : 
message = Resources.ErrorMessage182; 
break;
case 183 : 
message = Resources.ErrorMessage183; 
break;
case 184 : 
message = Resources.ErrorMessage184; 
break;
case 185 : 
message = Resources.ErrorMessage185; 
break;
case 186 : 
message = Resources.ErrorMessage186; 
break;
case 187 : 
message = Resources.ErrorMessage187; 
break;
case 188 : 
message = Resources.ErrorMessage188; 
break;
case 189 : 
message = Resources.ErrorMessage189; 
break;
case 190 : 
message = Resources.ErrorMessage190; 
break;
case 191 : 
message = Resources.ErrorMessage191; 
break;
case 192 : 
message = Resources.ErrorMessage192; 
break;
case 193 : 
message = Resources.ErrorMessage193; 
break;
case 194 : 
message = Resources.ErrorMessage194; 
break;
case 195 : 
message = Resources.ErrorMessage195; 
break;
case 196 : 
message = Resources.ErrorMessage196; 
break;
case 197 : 
message = Resources.ErrorMessage197; 
break;
case 198 : 
message = Resources.ErrorMessage198; 
break;
case 199 : 
message = Resources.ErrorMessage199; 
break;
case 200 : 
message = Resources.ErrorMessage200; 
break;
case 201 : 
message = Resources.ErrorMessage201; 
break;
case 202 : 
message = Resources.ErrorMessage202; 
break;
case 203 : 
message = Resources.ErrorMessage203; 
break;
case 204 : 
message = Resources.ErrorMessage204; 
break;
case 205 : 
message = Resources.ErrorMessage205; 
break;
case 206 : 
message = Resources.ErrorMessage206; 
break;
case 207 : 
message = Resources.ErrorMessage207; 
break;
case 208 : 
message = Resources.ErrorMessage208; 
break;
case 209 : 
message = Resources.ErrorMessage209; 
break;
case 210 : 
message = Resources.ErrorMessage210; 
break;
case 211 : 
message = Resources.ErrorMessage211; 
break;
case 212 : 
message = Resources.ErrorMessage212; 
break;
case 213 : 
message = Resources.ErrorMessage213; 
break;
case 214 : 
message = Resources.ErrorMessage214; 
break;
case 215 : 
message = Resources.ErrorMessage215; 
break;
case 216 : 
message = Resources.ErrorMessage216; 
break;
case 217 : 
message = Resources.ErrorMessage217; 
break;
case 218 : 
message = Resources.ErrorMessage218; 
break;
case 219 : 
message = Resources.ErrorMessage219; 
break;

// Fallback for codes with no case. The number is appended to the resource text through string
// concatenation, so code 250 reports that text followed directly by "250". No separator is
// inserted, so any spacing must live in the resource string. A null resource string concatenates
// as empty, leaving only the digits.
default: 
message = Resources.errorNoPjFile + errorNumber; 
break;

}
// This is the only outbound call. Every branch assigns message before reaching it, which the
// compiler requires for the definite assignment of the local. Removing the default branch would stop the
// build rather than pass an unset message.
Errors.Error(line, col, message);
}

}
