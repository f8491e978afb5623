// GPX (XML) parser: routes and route points get rules of their own for the listeners.
parser grammar GpxParser;
options { tokenVocab = GpxLexer; }

document : prolog? misc* element misc* EOF ;
prolog : XMLDecl ;
content : chardata? ((element | rteElement | rtePtElement | extensionsElement | classElement | reference | COMMENT | PI) chardata?)* ;
rtePtElement : OPEN RTEPT attribute* (CLOSE content OPEN SLASH RTEPT CLOSE | SLASH_CLOSE) ;
rteElement : OPEN RTE attribute* CLOSE rteContent OPEN SLASH RTE CLOSE ;
extensionsElement : OPEN EXTENSIONS attribute* CLOSE content OPEN SLASH EXTENSIONS CLOSE ;
classElement : OPEN CLASS attribute* CLOSE content OPEN SLASH CLASS CLOSE ;
element : OPEN Name attribute* (CLOSE content OPEN SLASH Name CLOSE | SLASH_CLOSE) ;
rteContent : chardata? ((rtePtElement | element | extensionsElement | reference | COMMENT | PI) chardata?)* ;
reference : EntityRef | CharRef ;
attribute : nameParsed EQUALS stringParsed ;
nameParsed : Name ;
stringParsed : STRING ;
chardata : TEXT | SEA_WS ;
misc : COMMENT | PI | SEA_WS ;
