// KML (XML) parser: each coordinates tuple "lon,lat[,alt]" is one coordinatesLine.
parser grammar KmlParser;
options { tokenVocab = KmlLexer; }

document : prolog? misc* element misc* EOF ;
prolog : XMLDecl ;
content : chardata? ((element | documentElement | placemarkElement | lineStringElement | coordinatesElement | reference | COMMENT | PI) chardata?)* ;
documentElement : OPEN DOCUMENT attribute* CLOSE content OPEN SLASH DOCUMENT CLOSE ;
placemarkElement : OPEN PLACEMARK attribute* CLOSE content OPEN SLASH PLACEMARK CLOSE ;
lineStringElement : OPEN LINESTRING attribute* CLOSE content OPEN SLASH LINESTRING CLOSE ;
coordinatesElement : COORDS_OPEN coordinatesLine* COORDS_CLOSE ;
coordinatesLine : NUMBER COMMA NUMBER (COMMA NUMBER)? ;
element : OPEN Name attribute* (CLOSE content OPEN SLASH Name CLOSE | SLASH_CLOSE) ;
reference : EntityRef | CharRef ;
attribute : nameParsed EQUALS stringParsed ;
nameParsed : Name ;
stringParsed : STRING ;
chardata : TEXT | SEA_WS ;
misc : COMMENT | PI | SEA_WS ;
