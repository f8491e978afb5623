// Lexer for DxfParserRules: token types in the parser's order. A group code 0 line is one
// ZeroLine token, except the one before EOF, which eofProp reads as integerLine eofTag.
lexer grammar DxfLexerRules;

ZeroLine : [ \t]* '0' [ \t]* '\r'? '\n' {!(InputStream.LA(1) == 'E' && InputStream.LA(2) == 'O' && InputStream.LA(3) == 'F')}? ;
WS : [ \t]+ ;
EOFThing : 'EOF' ;
NL : '\r'? '\n' ;
Integer : [+-]? [0-9]+ ;
Polyline : 'POLYLINE' ;
Vertex : 'VERTEX' ;
Seqend : 'SEQEND' ;
Float : [+-]? ([0-9]+ '.' [0-9]* | '.' [0-9]+) ([eE] [+-]? [0-9]+)? ;
ID : [A-Za-z_] [A-Za-z0-9_]* ;
ATTRIBUTE : '$' [A-Za-z0-9_]+ ;
DASHCHAR : '-' ;
NOT_NL : ~[\r\n] ;
