// XML lexer for KML routes: Document, Placemark and LineString are tokens of their own, and
// the text of a coordinates element is read as numbers and commas.
lexer grammar KmlLexer;

COMMENT : '<!--' .*? '-->' ;
XMLDecl : '<?xml' [ \t\r\n] .*? '?>' ;
PI : '<?' .*? '?>' ;
DTD : '<!' ~'-' .*? '>' -> skip ;
EntityRef : '&' [a-zA-Z] [a-zA-Z0-9]* ';' ;
CharRef : '&#' [0-9]+ ';' | '&#x' [a-fA-F0-9]+ ';' ;
SEA_WS : [ \t\r\n]+ ;
COORDS_OPEN : '<coordinates' [ \t\r\n]* '>' -> pushMode(COORDS) ;
OPEN : '<' -> pushMode(INSIDE) ;
TEXT : ~[<&]+ ;

mode INSIDE;
CLOSE : '>' -> popMode ;
SLASH_CLOSE : '/>' -> popMode ;
SLASH : '/' ;
EQUALS : '=' ;
STRING : '"' ~[<"]* '"' | '\'' ~[<']* '\'' ;
DOCUMENT : 'Document' ;
PLACEMARK : 'Placemark' ;
LINESTRING : 'LineString' ;
Name : [:a-zA-Z_\u00C0-\uFFFD] [:a-zA-Z_\u00C0-\uFFFD0-9.-]* ;
S : [ \t\r\n] -> skip ;

mode COORDS;
COORDS_CLOSE : '</coordinates' [ \t\r\n]* '>' -> popMode ;
NUMBER : [+-]? ([0-9]+ ('.' [0-9]*)? | '.' [0-9]+) ([eE] [+-]? [0-9]+)? ;
COMMA : ',' ;
CWS : [ \t\r\n]+ -> skip ;
