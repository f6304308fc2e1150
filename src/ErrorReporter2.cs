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
return ឍᝆ[set, ឋᝆ.afhu.kind];
}
    /// <summary>
    /// Maps a parser error number to a message string and hands it to Errors.Error with the same
    /// line and column. Numbers 0 through 219 each take their own resource entry. Any other number,
    /// including a negative one, takes the default branch. This method never throws for an unknown
    /// code.
    /// </summary>
    protected override void error(int line, int col, int errorNumber)
{
string kozz;
// The switch works on a copy of errorNumber, but the default branch appends the parameter itself.
// Both hold the same value, so the text is the same either way.
int etzo = errorNumber;
// Case labels must stay in step with the numbers the parser emits. If the parser gains a code
// above 219 without a new case here, that code still reports, but with the generic text instead of
// its own message.
switch(etzo) {
case 0 : 
// Messages come from Resources, so the text follows the resource culture in effect when the error
// is raised, not when the parser was built.
kozz = Resources.ErrorMessage0; 
break;
case 1 : 
kozz = Resources.ErrorMessage1; 
break;
case 2 : 
kozz = Resources.ErrorMessage2; 
break;
case 3 : 
kozz = Resources.ErrorMessage3; 
break;
case 4 : 
kozz = Resources.ErrorMessage4; 
break;
case 5 : 
kozz = Resources.ErrorMessage5; 
break;
case 6 : 
kozz = Resources.ErrorMessage6; 
break;
case 7 : 
kozz = Resources.ErrorMessage7; 
break;
case 8 : 
kozz = Resources.ErrorMessage8; 
break;
case 9 : 
kozz = Resources.ErrorMessage9; 
break;
case 10 : 
kozz = Resources.ErrorMessage10; 
break;
case 11 : 
kozz = Resources.ErrorMessage11; 
break;
case 12 : 
kozz = Resources.ErrorMessage12; 
break;
case 13 : 
kozz = Resources.ErrorMessage13; 
break;
case 14 : 
kozz = Resources.ErrorMessage14; 
break;
case 15 : 
kozz = Resources.ErrorMessage15; 
break;
case 16 : 
kozz = Resources.ErrorMessage16; 
break;
case 17 : 
kozz = Resources.ErrorMessage17; 
break;
case 18 : 
kozz = Resources.ErrorMessage18; 
break;
case 19 : 
kozz = Resources.ErrorMessage19; 
break;
case 20 : 
kozz = Resources.ErrorMessage20; 
break;
case 21 : 
kozz = Resources.ErrorMessage21; 
break;
case 22 : 
kozz = Resources.ErrorMessage22; 
break;
case 23 : 
kozz = Resources.ErrorMessage23; 
break;
case 24 : 
kozz = Resources.ErrorMessage24; 
break;
case 25 : 
kozz = Resources.ErrorMessage25; 
break;
case 26 : 
kozz = Resources.ErrorMessage26; 
break;
case 27 : 
kozz = Resources.ErrorMessage27; 
break;
case 28 : 
kozz = Resources.ErrorMessage28; 
break;
case 29 : 
kozz = Resources.ErrorMessage29; 
break;
case 30 : 
kozz = Resources.ErrorMessage30; 
break;
case 31 : 
kozz = Resources.ErrorMessage31; 
break;
case 32 : 
kozz = Resources.ErrorMessage32; 
break;
case 33 : 
kozz = Resources.ErrorMessage33; 
break;
case 34 : 
kozz = Resources.ErrorMessage34; 
break;
case 35 : 
kozz = Resources.ErrorMessage35; 
break;
case 36 : 
kozz = Resources.ErrorMessage36; 
break;
case 37 : 
kozz = Resources.ErrorMessage37; 
break;
case 38 : 
kozz = Resources.ErrorMessage38; 
break;
case 39 : 
kozz = Resources.ErrorMessage39; 
break;
case 40 : 
kozz = Resources.ErrorMessage40; 
break;
case 41 : 
kozz = Resources.ErrorMessage41; 
break;
case 42 : 
kozz = Resources.ErrorMessage42; 
break;
case 43 : 
kozz = Resources.ErrorMessage43; 
break;
case 44 : 
kozz = Resources.ErrorMessage44; 
break;
case 45 : 
kozz = Resources.ErrorMessage45; 
break;
case 46 : 
kozz = Resources.ErrorMessage46; 
break;
case 47 : 
kozz = Resources.ErrorMessage47; 
break;
case 48 : 
kozz = Resources.ErrorMessage48; 
break;
case 49 : 
kozz = Resources.ErrorMessage49; 
break;
case 50 : 
kozz = Resources.ErrorMessage50; 
break;
case 51 : 
kozz = Resources.ErrorMessage51; 
break;
case 52 : 
kozz = Resources.ErrorMessage52; 
break;
case 53 : 
kozz = Resources.ErrorMessage53; 
break;
case 54 : 
kozz = Resources.ErrorMessage54; 
break;
case 55 : 
kozz = Resources.ErrorMessage55; 
break;
case 56 : 
kozz = Resources.ErrorMessage56; 
break;
case 57 : 
kozz = Resources.ErrorMessage57; 
break;
case 58 : 
kozz = Resources.ErrorMessage58; 
break;
case 59 : 
kozz = Resources.ErrorMessage59; 
break;
case 60 : 
kozz = Resources.ErrorMessage60; 
break;
case 61 : 
kozz = Resources.ErrorMessage61; 
break;
case 62 : 
kozz = Resources.ErrorMessage62; 
break;
case 63 : 
kozz = Resources.ErrorMessage63; 
break;
case 64 : 
kozz = Resources.ErrorMessage64; 
break;
case 65 : 
kozz = Resources.ErrorMessage65; 
break;
case 66 : 
kozz = Resources.ErrorMessage66; 
break;
case 67 : 
kozz = Resources.ErrorMessage67; 
break;
case 68 : 
kozz = Resources.ErrorMessage68; 
break;
case 69 : 
kozz = Resources.ErrorMessage69; 
break;
case 70 : 
kozz = Resources.ErrorMessage70; 
break;
case 71 : 
kozz = Resources.ErrorMessage71; 
break;
case 72 : 
kozz = Resources.ErrorMessage72; 
break;
case 73 : 
kozz = Resources.ErrorMessage73; 
break;
case 74 : 
kozz = Resources.ErrorMessage74; 
break;
case 75 : 
kozz = Resources.ErrorMessage75; 
break;
case 76 : 
kozz = Resources.ErrorMessage76; 
break;
case 77 : 
kozz = Resources.ErrorMessage77; 
break;
case 78 : 
kozz = Resources.ErrorMessage78; 
break;
case 79 : 
kozz = Resources.ErrorMessage79; 
break;
case 80 : 
kozz = Resources.ErrorMessage80; 
break;
case 81 : 
kozz = Resources.ErrorMessage81; 
break;
case 82 : 
kozz = Resources.ErrorMessage82; 
break;
case 83 : 
kozz = Resources.ErrorMessage83; 
break;
case 84 : 
kozz = Resources.ErrorMessage84; 
break;
case 85 : 
kozz = Resources.ErrorMessage85; 
break;
case 86 : 
kozz = Resources.ErrorMessage86; 
break;
case 87 : 
kozz = Resources.ErrorMessage87; 
break;
case 88 : 
kozz = Resources.ErrorMessage88; 
break;
case 89 : 
kozz = Resources.ErrorMessage89; 
break;
case 90 : 
kozz = Resources.ErrorMessage90; 
break;
case 91 : 
kozz = Resources.ErrorMessage91; 
break;
case 92 : 
kozz = Resources.ErrorMessage92; 
break;
case 93 : 
kozz = Resources.ErrorMessage93; 
break;
case 94 : 
kozz = Resources.ErrorMessage94; 
break;
case 95 : 
kozz = Resources.ErrorMessage95; 
break;
case 96 : 
kozz = Resources.ErrorMessage96; 
break;
case 97 : 
kozz = Resources.ErrorMessage97; 
break;
case 98 : 
kozz = Resources.ErrorMessage98; 
break;
case 99 : 
kozz = Resources.ErrorMessage99; 
break;
case 100 : 
kozz = Resources.ErrorMessage100; 
break;
case 101 : 
kozz = Resources.ErrorMessage101; 
break;
case 102 : 
kozz = Resources.ErrorMessage102; 
break;
case 103 : 
kozz = Resources.ErrorMessage103; 
break;
case 104 : 
kozz = Resources.ErrorMessage104; 
break;
case 105 : 
kozz = Resources.ErrorMessage105; 
break;
case 106 : 
kozz = Resources.ErrorMessage106; 
break;
case 107 : 
kozz = Resources.ErrorMessage107; 
break;
case 108 : 
kozz = Resources.ErrorMessage108; 
break;
case 109 : 
kozz = Resources.ErrorMessage109; 
break;
case 110 : 
kozz = Resources.ErrorMessage110; 
break;
case 111 : 
kozz = Resources.ErrorMessage111; 
break;
case 112 : 
kozz = Resources.ErrorMessage112; 
break;
case 113 : 
kozz = Resources.ErrorMessage113; 
break;
case 114 : 
kozz = Resources.ErrorMessage114; 
break;
case 115 : 
kozz = Resources.ErrorMessage115; 
break;
case 116 : 
kozz = Resources.ErrorMessage116; 
break;
case 117 : 
kozz = Resources.ErrorMessage117; 
break;
case 118 : 
kozz = Resources.ErrorMessage118; 
break;
case 119 : 
kozz = Resources.ErrorMessage119; 
break;
case 120 : 
kozz = Resources.ErrorMessage120; 
break;
case 121 : 
kozz = Resources.ErrorMessage121; 
break;
case 122 : 
kozz = Resources.ErrorMessage122; 
break;
case 123 : 
kozz = Resources.ErrorMessage123; 
break;
case 124 : 
kozz = Resources.ErrorMessage124; 
break;
case 125 : 
kozz = Resources.ErrorMessage125; 
break;
case 126 : 
kozz = Resources.ErrorMessage126; 
break;
case 127 : 
kozz = Resources.ErrorMessage127; 
break;
case 128 : 
kozz = Resources.ErrorMessage128; 
break;
case 129 : 
kozz = Resources.ErrorMessage129; 
break;
case 130 : 
kozz = Resources.ErrorMessage130; 
break;
case 131 : 
kozz = Resources.ErrorMessage131; 
break;
case 132 : 
kozz = Resources.ErrorMessage132; 
break;
case 133 : 
kozz = Resources.ErrorMessage133; 
break;
case 134 : 
kozz = Resources.ErrorMessage134; 
break;
case 135 : 
kozz = Resources.ErrorMessage135; 
break;
case 136 : 
kozz = Resources.ErrorMessage136; 
break;
case 137 : 
kozz = Resources.ErrorMessage137; 
break;
case 138 : 
kozz = Resources.ErrorMessage138; 
break;
case 139 : 
kozz = Resources.ErrorMessage139; 
break;
case 140 : 
kozz = Resources.ErrorMessage140; 
break;
case 141 : 
kozz = Resources.ErrorMessage141; 
break;
case 142 : 
kozz = Resources.ErrorMessage142; 
break;
case 143 : 
kozz = Resources.ErrorMessage143; 
break;
case 144 : 
kozz = Resources.ErrorMessage144; 
break;
case 145 : 
kozz = Resources.ErrorMessage145; 
break;
case 146 : 
kozz = Resources.ErrorMessage146; 
break;
case 147 : 
kozz = Resources.ErrorMessage147; 
break;
case 148 : 
kozz = Resources.ErrorMessage148; 
break;
case 149 : 
kozz = Resources.ErrorMessage149; 
break;
case 150 : 
kozz = Resources.ErrorMessage150; 
break;
case 151 : 
kozz = Resources.ErrorMessage151; 
break;
case 152 : 
kozz = Resources.ErrorMessage152; 
break;
case 153 : 
kozz = Resources.ErrorMessage153; 
break;
case 154 : 
kozz = Resources.ErrorMessage154; 
break;
case 155 : 
kozz = Resources.ErrorMessage155; 
break;
case 156 : 
kozz = Resources.ErrorMessage156; 
break;
case 157 : 
kozz = Resources.ErrorMessage157; 
break;
case 158 : 
kozz = Resources.ErrorMessage158; 
break;
case 159 : 
kozz = Resources.ErrorMessage159; 
break;
case 160 : 
kozz = Resources.ErrorMessage160; 
break;
case 161 : 
kozz = Resources.ErrorMessage161; 
break;
case 162 : 
kozz = Resources.ErrorMessage162; 
break;
case 163 : 
kozz = Resources.ErrorMessage163; 
break;
case 164 : 
kozz = Resources.ErrorMessage164; 
break;
case 165 : 
kozz = Resources.ErrorMessage165; 
break;
case 166 : 
kozz = Resources.ErrorMessage166; 
break;
case 167 : 
kozz = Resources.ErrorMessage167; 
break;
case 168 : 
kozz = Resources.ErrorMessage168; 
break;
case 169 : 
kozz = Resources.ErrorMessage169; 
break;
case 170 : 
kozz = Resources.ErrorMessage170; 
break;
case 171 : 
kozz = Resources.ErrorMessage171; 
break;
case 172 : 
kozz = Resources.ErrorMessage172; 
break;
case 173 : 
kozz = Resources.ErrorMessage173; 
break;
case 174 : 
kozz = Resources.ErrorMessage174; 
break;
case 175 : 
kozz = Resources.ErrorMessage175; 
break;
case 176 : 
kozz = Resources.ErrorMessage176; 
break;
case 177 : 
kozz = Resources.ErrorMessage177; 
break;
case 178 : 
kozz = Resources.ErrorMessage178; 
break;
case 179 : 
kozz = Resources.ErrorMessage179; 
break;
case 180 : 
kozz = Resources.ErrorMessage180; 
break;
case 181 : 
kozz = Resources.ErrorMessage181; 
break;
case 182 : 
kozz = Resources.ErrorMessage182; 
break;
case 183 : 
kozz = Resources.ErrorMessage183; 
break;
case 184 : 
kozz = Resources.ErrorMessage184; 
break;
case 185 : 
kozz = Resources.ErrorMessage185; 
break;
case 186 : 
kozz = Resources.ErrorMessage186; 
break;
case 187 : 
kozz = Resources.ErrorMessage187; 
break;
case 188 : 
kozz = Resources.ErrorMessage188; 
break;
case 189 : 
kozz = Resources.ErrorMessage189; 
break;
case 190 : 
kozz = Resources.ErrorMessage190; 
break;
case 191 : 
kozz = Resources.ErrorMessage191; 
break;
case 192 : 
kozz = Resources.ErrorMessage192; 
break;
case 193 : 
kozz = Resources.ErrorMessage193; 
break;
case 194 : 
kozz = Resources.ErrorMessage194; 
break;
case 195 : 
kozz = Resources.ErrorMessage195; 
break;
case 196 : 
kozz = Resources.ErrorMessage196; 
break;
case 197 : 
kozz = Resources.ErrorMessage197; 
break;
case 198 : 
kozz = Resources.ErrorMessage198; 
break;
case 199 : 
kozz = Resources.ErrorMessage199; 
break;
case 200 : 
kozz = Resources.ErrorMessage200; 
break;
case 201 : 
kozz = Resources.ErrorMessage201; 
break;
case 202 : 
kozz = Resources.ErrorMessage202; 
break;
case 203 : 
kozz = Resources.ErrorMessage203; 
break;
case 204 : 
kozz = Resources.ErrorMessage204; 
break;
case 205 : 
kozz = Resources.ErrorMessage205; 
break;
case 206 : 
kozz = Resources.ErrorMessage206; 
break;
case 207 : 
kozz = Resources.ErrorMessage207; 
break;
case 208 : 
kozz = Resources.ErrorMessage208; 
break;
case 209 : 
kozz = Resources.ErrorMessage209; 
break;
case 210 : 
kozz = Resources.ErrorMessage210; 
break;
case 211 : 
kozz = Resources.ErrorMessage211; 
break;
case 212 : 
kozz = Resources.ErrorMessage212; 
break;
case 213 : 
kozz = Resources.ErrorMessage213; 
break;
case 214 : 
kozz = Resources.ErrorMessage214; 
break;
case 215 : 
kozz = Resources.ErrorMessage215; 
break;
case 216 : 
kozz = Resources.ErrorMessage216; 
break;
case 217 : 
kozz = Resources.ErrorMessage217; 
break;
case 218 : 
kozz = Resources.ErrorMessage218; 
break;
case 219 : 
kozz = Resources.ErrorMessage219; 
break;

// Fallback for codes with no case. The number is appended to the resource text through string
// concatenation, so code 250 reports that text followed directly by "250". No separator is
// inserted, so any spacing must live in the resource string. A null resource string concatenates
// as empty, leaving only the digits.
default: 
kozz = Resources.errorNoPjFile + errorNumber; 
break;

}
// This is the only outbound call. Every branch assigns kozz before reaching it, which the compiler
// requires for the definite assignment of the local. Removing the default branch would stop the
// build rather than pass an unset message.
Errors.Error(line, col, kozz);
}

}
