// XML lexer for GPX routes: rte, rtept, extensions and class are tokens of their own.
lexer grammar GpxLexer;

COMMENT : '<!--' .*? '-->' ;
XMLDecl : '<?xml' [ \t\r\n] .*? '?>' ;
PI : '<?' .*? '?>' ;
DTD : '<!' ~'-' .*? '>' -> skip ;
EntityRef : '&' [a-zA-Z] [a-zA-Z0-9]* ';' ;
CharRef : '&#' [0-9]+ ';' | '&#x' [a-fA-F0-9]+ ';' ;
SEA_WS : [ \t\r\n]+ ;
OPEN : '<' -> pushMode(INSIDE) ;
TEXT : ~[<&]+ ;

mode INSIDE;
CLOSE : '>' -> popMode ;
SLASH_CLOSE : '/>' -> popMode ;
SLASH : '/' ;
EQUALS : '=' ;
STRING : '"' ~[<"]* '"' | '\'' ~[<']* '\'' ;
RTE : 'rte' ;
RTEPT : 'rtept' ;
EXTENSIONS : 'extensions' ;
CLASS : 'class' ;
Name : [:a-zA-Z_\u00C0-\uFFFD] [:a-zA-Z_\u00C0-\uFFFD0-9.-]* ;
S : [ \t\r\n] -> skip ;
