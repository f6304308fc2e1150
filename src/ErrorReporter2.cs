internal sealed partial class ErrorReporter2 : ReporterBase
{
    /// <summary>
    /// Membership test over a table of token-kind sets. The row is chosen by set and the column by
    /// the kind of the lexer's current lookahead token. It only reads state and changes nothing, so
    /// a caller can test several sets in a row against the same lookahead before choosing a path.
    /// The answer depends on what the lexer holds at the moment of the call, so it has to come
    /// after any step that moves lookAhead forward; called before that step, it tests the previous
    /// token.
    /// </summary>
    private bool StartOf(int set)
{
// Both indices go straight into the table with no range check here. If sets is a two-dimensional
// array, a set number outside its rows or a token kind outside its columns throws
// IndexOutOfRangeException rather than returning false. For example, StartOf(2) while the
// lookahead kind is 5 returns whatever is stored at sets[2, 5].
return sets[set, lexer.lookAhead.kind];
}
    /// <summary>
    /// Turns a numeric error code into message text and passes it, together with the position, to
    /// Errors.Error. line and col are neither checked nor changed here; they pass through exactly
    /// as given, so a zero or negative position reaches Errors.Error unchanged. Because this
    /// overrides a ReporterBase member, a call made through a ReporterBase reference to an
    /// ErrorReporter2 instance runs this body.
    /// </summary>
    protected override void error(int line, int col, int errorNumber)
{
// Declared without a value. Each branch of the switch below sets it exactly once, and the lines
// after the switch only read it.
string errorMessage;
// Codes 0 to 219 each map to the resource property with the same number, so code 37 yields
// Resources.ErrorMessage37 and code 150 yields Resources.ErrorMessage150. Every case ends in
// break, so no code falls through into the next one. The numbering has no gaps, so every integer
// in that range has its own text and never reaches the default branch.
switch(errorNumber) {
// Code 0 is handled like every other listed number. It has its own resource text and is not a
// sentinel for "no error" in this method, so a caller that passes 0 still produces a reported
// message.
case 0 : 
// Each property is read at the moment its case runs, so the text used is whatever Resources
// returns at that call, not a value captured earlier or cached by this class.
errorMessage = Resources.ErrorMessage0; 
break;
case 1 : 
errorMessage = Resources.ErrorMessage1; 
break;
case 2 : 
errorMessage = Resources.ErrorMessage2; 
break;
case 3 : 
errorMessage = Resources.ErrorMessage3; 
break;
case 4 : 
errorMessage = Resources.ErrorMessage4; 
break;
case 5 : 
errorMessage = Resources.ErrorMessage5; 
break;
case 6 : 
errorMessage = Resources.ErrorMessage6; 
break;
case 7 : 
errorMessage = Resources.ErrorMessage7; 
break;
case 8 : 
errorMessage = Resources.ErrorMessage8; 
break;
case 9 : 
errorMessage = Resources.ErrorMessage9; 
break;
case 10 : 
errorMessage = Resources.ErrorMessage10; 
break;
case 11 : 
errorMessage = Resources.ErrorMessage11; 
break;
case 12 : 
errorMessage = Resources.ErrorMessage12; 
break;
case 13 : 
errorMessage = Resources.ErrorMessage13; 
break;
case 14 : 
errorMessage = Resources.ErrorMessage14; 
break;
case 15 : 
errorMessage = Resources.ErrorMessage15; 
break;
case 16 : 
errorMessage = Resources.ErrorMessage16; 
break;
case 17 : 
errorMessage = Resources.ErrorMessage17; 
break;
case 18 : 
errorMessage = Resources.ErrorMessage18; 
break;
case 19 : 
errorMessage = Resources.ErrorMessage19; 
break;
case 20 : 
errorMessage = Resources.ErrorMessage20; 
break;
case 21 : 
errorMessage = Resources.ErrorMessage21; 
break;
case 22 : 
errorMessage = Resources.ErrorMessage22; 
break;
case 23 : 
errorMessage = Resources.ErrorMessage23; 
break;
case 24 : 
errorMessage = Resources.ErrorMessage24; 
break;
case 25 : 
errorMessage = Resources.ErrorMessage25; 
break;
case 26 : 
errorMessage = Resources.ErrorMessage26; 
break;
case 27 : 
errorMessage = Resources.ErrorMessage27; 
break;
case 28 : 
errorMessage = Resources.ErrorMessage28; 
break;
case 29 : 
errorMessage = Resources.ErrorMessage29; 
break;
case 30 : 
errorMessage = Resources.ErrorMessage30; 
break;
case 31 : 
errorMessage = Resources.ErrorMessage31; 
break;
case 32 : 
errorMessage = Resources.ErrorMessage32; 
break;
case 33 : 
errorMessage = Resources.ErrorMessage33; 
break;
case 34 : 
errorMessage = Resources.ErrorMessage34; 
break;
case 35 : 
errorMessage = Resources.ErrorMessage35; 
break;
case 36 : 
errorMessage = Resources.ErrorMessage36; 
break;
case 37 : 
errorMessage = Resources.ErrorMessage37; 
break;
case 38 : 
errorMessage = Resources.ErrorMessage38; 
break;
case 39 : 
errorMessage = Resources.ErrorMessage39; 
break;
case 40 : 
errorMessage = Resources.ErrorMessage40; 
break;
case 41 : 
errorMessage = Resources.ErrorMessage41; 
break;
case 42 : 
errorMessage = Resources.ErrorMessage42; 
break;
case 43 : 
errorMessage = Resources.ErrorMessage43; 
break;
case 44 : 
errorMessage = Resources.ErrorMessage44; 
break;
case 45 : 
errorMessage = Resources.ErrorMessage45; 
break;
case 46 : 
errorMessage = Resources.ErrorMessage46; 
break;
case 47 : 
errorMessage = Resources.ErrorMessage47; 
break;
case 48 : 
errorMessage = Resources.ErrorMessage48; 
break;
case 49 : 
errorMessage = Resources.ErrorMessage49; 
break;
case 50 : 
errorMessage = Resources.ErrorMessage50; 
break;
case 51 : 
errorMessage = Resources.ErrorMessage51; 
break;
case 52 : 
errorMessage = Resources.ErrorMessage52; 
break;
case 53 : 
errorMessage = Resources.ErrorMessage53; 
break;
case 54 : 
errorMessage = Resources.ErrorMessage54; 
break;
case 55 : 
errorMessage = Resources.ErrorMessage55; 
break;
case 56 : 
errorMessage = Resources.ErrorMessage56; 
break;
case 57 : 
errorMessage = Resources.ErrorMessage57; 
break;
case 58 : 
errorMessage = Resources.ErrorMessage58; 
break;
case 59 : 
errorMessage = Resources.ErrorMessage59; 
break;
case 60 : 
errorMessage = Resources.ErrorMessage60; 
break;
case 61 : 
errorMessage = Resources.ErrorMessage61; 
break;
case 62 : 
errorMessage = Resources.ErrorMessage62; 
break;
case 63 : 
errorMessage = Resources.ErrorMessage63; 
break;
case 64 : 
errorMessage = Resources.ErrorMessage64; 
break;
case 65 : 
errorMessage = Resources.ErrorMessage65; 
break;
case 66 : 
errorMessage = Resources.ErrorMessage66; 
break;
case 67 : 
errorMessage = Resources.ErrorMessage67; 
break;
case 68 : 
errorMessage = Resources.ErrorMessage68; 
break;
case 69 : 
errorMessage = Resources.ErrorMessage69; 
break;
case 70 : 
errorMessage = Resources.ErrorMessage70; 
break;
case 71 : 
errorMessage = Resources.ErrorMessage71; 
break;
case 72 : 
errorMessage = Resources.ErrorMessage72; 
break;
case 73 : 
errorMessage = Resources.ErrorMessage73; 
break;
case 74 : 
errorMessage = Resources.ErrorMessage74; 
break;
case 75 : 
errorMessage = Resources.ErrorMessage75; 
break;
case 76 : 
errorMessage = Resources.ErrorMessage76; 
break;
case 77 : 
errorMessage = Resources.ErrorMessage77; 
break;
case 78 : 
errorMessage = Resources.ErrorMessage78; 
break;
case 79 : 
errorMessage = Resources.ErrorMessage79; 
break;
case 80 : 
errorMessage = Resources.ErrorMessage80; 
break;
case 81 : 
errorMessage = Resources.ErrorMessage81; 
break;
case 82 : 
errorMessage = Resources.ErrorMessage82; 
break;
case 83 : 
errorMessage = Resources.ErrorMessage83; 
break;
case 84 : 
errorMessage = Resources.ErrorMessage84; 
break;
case 85 : 
errorMessage = Resources.ErrorMessage85; 
break;
case 86 : 
errorMessage = Resources.ErrorMessage86; 
break;
case 87 : 
errorMessage = Resources.ErrorMessage87; 
break;
case 88 : 
errorMessage = Resources.ErrorMessage88; 
break;
case 89 : 
errorMessage = Resources.ErrorMessage89; 
break;
case 90 : 
errorMessage = Resources.ErrorMessage90; 
break;
case 91 : 
errorMessage = Resources.ErrorMessage91; 
break;
case 92 : 
errorMessage = Resources.ErrorMessage92; 
break;
case 93 : 
errorMessage = Resources.ErrorMessage93; 
break;
case 94 : 
errorMessage = Resources.ErrorMessage94; 
break;
case 95 : 
errorMessage = Resources.ErrorMessage95; 
break;
case 96 : 
errorMessage = Resources.ErrorMessage96; 
break;
case 97 : 
errorMessage = Resources.ErrorMessage97; 
break;
case 98 : 
errorMessage = Resources.ErrorMessage98; 
break;
case 99 : 
errorMessage = Resources.ErrorMessage99; 
break;
// Three-digit codes follow the same rule as the smaller ones: code 100 maps to ErrorMessage100,
// with no grouping or offset between the code and the property name.
case 100 : 
errorMessage = Resources.ErrorMessage100; 
break;
case 101 : 
errorMessage = Resources.ErrorMessage101; 
break;
case 102 : 
errorMessage = Resources.ErrorMessage102; 
break;
case 103 : 
errorMessage = Resources.ErrorMessage103; 
break;
case 104 : 
errorMessage = Resources.ErrorMessage104; 
break;
case 105 : 
errorMessage = Resources.ErrorMessage105; 
break;
case 106 : 
errorMessage = Resources.ErrorMessage106; 
break;
case 107 : 
errorMessage = Resources.ErrorMessage107; 
break;
case 108 : 
errorMessage = Resources.ErrorMessage108; 
break;
case 109 : 
errorMessage = Resources.ErrorMessage109; 
break;
case 110 : 
errorMessage = Resources.ErrorMessage110; 
break;
case 111 : 
errorMessage = Resources.ErrorMessage111; 
break;
case 112 : 
errorMessage = Resources.ErrorMessage112; 
break;
case 113 : 
errorMessage = Resources.ErrorMessage113; 
break;
case 114 : 
errorMessage = Resources.ErrorMessage114; 
break;
case 115 : 
errorMessage = Resources.ErrorMessage115; 
break;
case 116 : 
errorMessage = Resources.ErrorMessage116; 
break;
case 117 : 
errorMessage = Resources.ErrorMessage117; 
break;
case 118 : 
errorMessage = Resources.ErrorMessage118; 
break;
case 119 : 
errorMessage = Resources.ErrorMessage119; 
break;
case 120 : 
errorMessage = Resources.ErrorMessage120; 
break;
case 121 : 
errorMessage = Resources.ErrorMessage121; 
break;
case 122 : 
errorMessage = Resources.ErrorMessage122; 
break;
case 123 : 
errorMessage = Resources.ErrorMessage123; 
break;
case 124 : 
errorMessage = Resources.ErrorMessage124; 
break;
case 125 : 
errorMessage = Resources.ErrorMessage125; 
break;
case 126 : 
errorMessage = Resources.ErrorMessage126; 
break;
case 127 : 
errorMessage = Resources.ErrorMessage127; 
break;
case 128 : 
errorMessage = Resources.ErrorMessage128; 
break;
case 129 : 
errorMessage = Resources.ErrorMessage129; 
break;
case 130 : 
errorMessage = Resources.ErrorMessage130; 
break;
case 131 : 
errorMessage = Resources.ErrorMessage131; 
break;
case 132 : 
errorMessage = Resources.ErrorMessage132; 
break;
case 133 : 
errorMessage = Resources.ErrorMessage133; 
break;
case 134 : 
errorMessage = Resources.ErrorMessage134; 
break;
case 135 : 
errorMessage = Resources.ErrorMessage135; 
break;
case 136 : 
errorMessage = Resources.ErrorMessage136; 
break;
case 137 : 
errorMessage = Resources.ErrorMessage137; 
break;
case 138 : 
errorMessage = Resources.ErrorMessage138; 
break;
case 139 : 
errorMessage = Resources.ErrorMessage139; 
break;
case 140 : 
errorMessage = Resources.ErrorMessage140; 
break;
case 141 : 
errorMessage = Resources.ErrorMessage141; 
break;
case 142 : 
errorMessage = Resources.ErrorMessage142; 
break;
case 143 : 
errorMessage = Resources.ErrorMessage143; 
break;
case 144 : 
errorMessage = Resources.ErrorMessage144; 
break;
case 145 : 
errorMessage = Resources.ErrorMessage145; 
break;
case 146 : 
errorMessage = Resources.ErrorMessage146; 
break;
case 147 : 
errorMessage = Resources.ErrorMessage147; 
break;
case 148 : 
errorMessage = Resources.ErrorMessage148; 
break;
case 149 : 
errorMessage = Resources.ErrorMessage149; 
break;
case 150 : 
errorMessage = Resources.ErrorMessage150; 
break;
case 151 : 
errorMessage = Resources.ErrorMessage151; 
break;
case 152 : 
errorMessage = Resources.ErrorMessage152; 
break;
case 153 : 
errorMessage = Resources.ErrorMessage153; 
break;
case 154 : 
errorMessage = Resources.ErrorMessage154; 
break;
case 155 : 
errorMessage = Resources.ErrorMessage155; 
break;
case 156 : 
errorMessage = Resources.ErrorMessage156; 
break;
case 157 : 
errorMessage = Resources.ErrorMessage157; 
break;
case 158 : 
errorMessage = Resources.ErrorMessage158; 
break;
case 159 : 
errorMessage = Resources.ErrorMessage159; 
break;
case 160 : 
errorMessage = Resources.ErrorMessage160; 
break;
case 161 : 
errorMessage = Resources.ErrorMessage161; 
break;
case 162 : 
errorMessage = Resources.ErrorMessage162; 
break;
case 163 : 
errorMessage = Resources.ErrorMessage163; 
break;
case 164 : 
errorMessage = Resources.ErrorMessage164; 
break;
case 165 : 
errorMessage = Resources.ErrorMessage165; 
break;
case 166 : 
errorMessage = Resources.ErrorMessage166; 
break;
case 167 : 
errorMessage = Resources.ErrorMessage167; 
break;
case 168 : 
errorMessage = Resources.ErrorMessage168; 
break;
case 169 : 
errorMessage = Resources.ErrorMessage169; 
break;
case 170 : 
errorMessage = Resources.ErrorMessage170; 
break;
case 171 : 
errorMessage = Resources.ErrorMessage171; 
break;
case 172 : 
errorMessage = Resources.ErrorMessage172; 
break;
case 173 : 
errorMessage = Resources.ErrorMessage173; 
break;
case 174 : 
errorMessage = Resources.ErrorMessage174; 
break;
case 175 : 
errorMessage = Resources.ErrorMessage175; 
break;
case 176 : 
errorMessage = Resources.ErrorMessage176; 
break;
case 177 : 
errorMessage = Resources.ErrorMessage177; 
break;
case 178 : 
errorMessage = Resources.ErrorMessage178; 
break;
case 179 : 
errorMessage = Resources.ErrorMessage179; 
break;
case 180 : 
errorMessage = Resources.ErrorMessage180; 
break;
case 181 : 
errorMessage = Resources.ErrorMessage181; 
break;
case 182 : 
errorMessage = Resources.ErrorMessage182; 
break;
case 183 : 
errorMessage = Resources.ErrorMessage183; 
break;
case 184 : 
errorMessage = Resources.ErrorMessage184; 
break;
case 185 : 
errorMessage = Resources.ErrorMessage185; 
break;
case 186 : 
errorMessage = Resources.ErrorMessage186; 
break;
case 187 : 
errorMessage = Resources.ErrorMessage187; 
break;
case 188 : 
errorMessage = Resources.ErrorMessage188; 
break;
case 189 : 
errorMessage = Resources.ErrorMessage189; 
break;
case 190 : 
errorMessage = Resources.ErrorMessage190; 
break;
case 191 : 
errorMessage = Resources.ErrorMessage191; 
break;
case 192 : 
errorMessage = Resources.ErrorMessage192; 
break;
case 193 : 
errorMessage = Resources.ErrorMessage193; 
break;
case 194 : 
errorMessage = Resources.ErrorMessage194; 
break;
case 195 : 
errorMessage = Resources.ErrorMessage195; 
break;
case 196 : 
errorMessage = Resources.ErrorMessage196; 
break;
case 197 : 
errorMessage = Resources.ErrorMessage197; 
break;
case 198 : 
errorMessage = Resources.ErrorMessage198; 
break;
case 199 : 
errorMessage = Resources.ErrorMessage199; 
break;
case 200 : 
errorMessage = Resources.ErrorMessage200; 
break;
case 201 : 
errorMessage = Resources.ErrorMessage201; 
break;
case 202 : 
errorMessage = Resources.ErrorMessage202; 
break;
case 203 : 
errorMessage = Resources.ErrorMessage203; 
break;
case 204 : 
errorMessage = Resources.ErrorMessage204; 
break;
case 205 : 
errorMessage = Resources.ErrorMessage205; 
break;
case 206 : 
errorMessage = Resources.ErrorMessage206; 
break;
case 207 : 
errorMessage = Resources.ErrorMessage207; 
break;
case 208 : 
errorMessage = Resources.ErrorMessage208; 
break;
case 209 : 
errorMessage = Resources.ErrorMessage209; 
break;
case 210 : 
errorMessage = Resources.ErrorMessage210; 
break;
case 211 : 
errorMessage = Resources.ErrorMessage211; 
break;
case 212 : 
errorMessage = Resources.ErrorMessage212; 
break;
case 213 : 
errorMessage = Resources.ErrorMessage213; 
break;
case 214 : 
errorMessage = Resources.ErrorMessage214; 
break;
case 215 : 
errorMessage = Resources.ErrorMessage215; 
break;
case 216 : 
errorMessage = Resources.ErrorMessage216; 
break;
case 217 : 
errorMessage = Resources.ErrorMessage217; 
break;
case 218 : 
errorMessage = Resources.ErrorMessage218; 
break;
// 219 is the highest listed code. A new code needs both a case here and a matching resource
// property. A case naming a property that does not exist fails to build, while a resource property
// with no case is never reached from this method, and its number would instead take the default
// text.
case 219 : 
errorMessage = Resources.ErrorMessage219; 
break;

// Catches every int outside 0 to 219, including negative values and int.MinValue or int.MaxValue.
// An unlisted code still produces a report through the same call below, instead of throwing or
// being dropped.
default: 
// The code is appended as decimal text after the errorNoPjFile resource string. For errorNumber
// 220 the message is that resource followed by 220; for -3 it is followed by -3. No separator is
// inserted, so any space or punctuation between the text and the number has to be part of the
// resource string itself.
errorMessage = Resources.errorNoPjFile + errorNumber; 
break;

}
// This is the only outbound call. Every branch assigns errorMessage before reaching it, which the
// compiler requires for the definite assignment of the local. Removing the default branch would
// stop the build rather than pass an unset message.
Errors.Error(line, col, errorMessage);
}

}
