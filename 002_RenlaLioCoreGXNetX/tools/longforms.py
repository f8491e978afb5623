#!/usr/bin/env python3
# Writes the long forms (buffer size added) of the wrappers from the calls their short forms make.
# Usage: longforms.py SRC_DIR OUT_FILE HELPER [EARLIER_LONGFORMS.cs...] (HELPER: GX in 002, GXD in 005)
# A member the earlier version (001/004) already has keeps that body; a static one reaches the session of
# the context it is given. Others read back what the engine keeps under the member's name and inputs.
import os, re, sys

SIG = re.compile(r'(?P<pre>(?:public|internal|protected)[\w\s.<>]*?)\b(?P<name>@?\w+)\s*\((?P<params>[^()]*)\)\s*\{\s*(?://[^\n]*\n\s*)*'
                 r'(?:return\s+)?(?:[\w.]+\.)?(?P=name)\s*\((?P<args>[^;{}]*)\)\s*;\s*\}')
CLS = re.compile(r'^[ \t]*(?P<mods>(?:public|internal|static|partial|sealed|abstract|\s)+)class\s+(?P<cls>\w+)', re.M)
NS = re.compile(r'^\s*namespace\s+([\w.]+)', re.M)
HAND = {'IGetLoginGUI', 'UTF16ValToSTR'}  # sign-in dialog, a value computed from the input: in Native.cs
LIKE = {}  # (class, member, parameters without the context) -> body of the earlier version's long forms
VAL = {'string', 'String', 'System.String', 'int', 'Int32', 'System.Int32', 'double', 'Double', 'System.Double'}

def split(s):
    out, d, cur = [], 0, ''
    for ch in s:
        d += ch in '([<'; d -= ch in ')]>'
        if ch == ',' and d == 0: out.append(cur.strip()); cur = ''
        else: cur += ch
    return out + ([cur.strip()] if cur.strip() else [])

def param(p):
    p = re.sub(r'\[[^\]]*\]\s*', '', p).strip()
    m = re.match(r'(ref|out)\s+(.*)', p)
    mod, p = (m.group(1), m.group(2)) if m else ('', p)
    t, n = p.rsplit(None, 1)
    return [mod, t, n]

def body(static, ret, name, largs, sizes, over):
    """One call into the engine for each output; the key is the member's name and its value inputs."""
    h = largs[0][2] if static else 'this'
    ins = [a[2] for a in largs[(1 if static else 0):] if not a[0] and a[1] in VAL and len(a) == 3]
    outs = [a for a in largs if a[0] in ('ref', 'out') and a[1] in VAL]
    if over:
        if static:
            c = largs[0][2]
            over = re.sub(r'GXD?\.(Session|Lock)\(\)?', lambda m: H + '.%s(%s' % (m.group(1), c) + (')' if m.group(0).endswith(')') else ', '), over)
            over = over.replace('Engine.Current', c + '.GetGeoGXHandle()').replace('{ ', '{ %s.O(%s); ' % (H, c), 1)
        return ' ' + re.sub(r'\bGXD?\.', H + '.', over)
    def get(a, key):
        key = re.sub(r'^(?:Ii|I|i)?(?:Get)?(?=[A-Z])', '', key)
        k = H + '.K(' + ', '.join(['"' + key + '"'] + ins) + ')' if ins else '"' + key + '"'
        return H + '.Get(%s, %s, ref %s%s)' % (h, k, a[2], ', ' + sizes[a[2]] if a[2] in sizes else '')
    if len(outs) == 1: return ' => ' + get(outs[0], name) + ';'
    outs.sort(key=lambda a: a[2] not in sizes)
    calls = [get(a, name + '.' + a[2].lstrip('@')) + ';' for a in outs]
    if ret == 'int': calls = calls[1:] + ['return ' + calls[0]]
    return ' { ' + ' '.join(calls or [H + '.O(%s);' % h]) + ' }'

def scan(src, skip):
    groups = {}
    for root, _, files in os.walk(src):
        for fn in sorted(files):
            path = os.path.join(root, fn)
            if not fn.endswith('.cs') or os.path.abspath(path) == os.path.abspath(skip): continue
            text = open(path, encoding='utf-8-sig').read()
            ns = NS.search(text)
            for m in SIG.finditer(text):
                params = [param(p) for p in split(m.group('params'))]
                args = split(m.group('args'))
                if len(args) <= len(params): continue
                pm = {p[2]: p for p in params}
                largs, sizes = [], {}
                for a in args:
                    n = re.sub(r'^(ref|out)\s+', '', a)
                    if n in pm: largs.append(pm[n])
                    elif re.match(r'^-?\d+$', a): largs.append(['', 'int', None, a])
                    else: raise SystemExit('%s: %s: argument %s' % (path, m.group('name'), a))
                # a buffer size belongs to the last string output before it without one, else to the next
                strs = [a for a in largs if a[0] and a[1] in ('string', 'String', 'System.String')]
                for i, a in enumerate(largs):
                    if a[2] is None:
                        o = [b for b in largs[:i] if b in strs and b[2] not in sizes][-1:] or [b for b in largs[i:] if b in strs and b[2] not in sizes][:1]
                        a[2] = o[0][2].lstrip('@') + '_size'; sizes[o[0][2]] = a[2]
                for b in strs:  # outputs that share one buffer size
                    sizes.setdefault(b[2], next((sizes[c[2]] for c in strs[strs.index(b):] if c[2] in sizes), None))
                cm = [c for c in CLS.finditer(text) if c.start() < m.start()][-1]
                pre = m.group('pre').split()
                if pre[-1] not in ('void', 'int') or m.group('name') in HAND: print('written by hand:', m.group('name')); continue
                static = 'static' in pre
                decl = '\t\t%s %s%s %s(%s)' % (pre[0], 'static ' if static else '', pre[-1], m.group('name'),
                        ', '.join(((a[0] + ' ') if a[0] else '') + a[1] + ' ' + a[2] for a in largs))
                key = (ns.group(1) if ns else '', ' '.join(cm.group('mods').split()), cm.group('cls'))
                ps = ', '.join(((a[0] + ' ') if a[0] else '') + a[1] + ' ' + a[2] for a in (largs[1:] if static else largs))
                line = decl + body(static, pre[-1], m.group('name').lstrip('@'), largs, sizes, LIKE.get((key[2], m.group('name'), unq(ps))))
                groups.setdefault(key, [])
                if line not in groups[key]: groups[key].append(line)
    return groups

def unq(ps): return re.sub(r'\b[\w.]+\.(C[A-Z0-9_]+|IWin32Window)\b', r'\1', ps)

def main(src, out, helper, *like):
    global H
    H = helper
    for f in like:
        cls = None
        for l in open(f, encoding='utf-8-sig'):
            m = re.match(r'^\s*public (?:static )?partial class (\w+)', l)
            if m: cls = m.group(1); continue
            m = re.match(r'^\t\tpublic (static )?\S+ (@?\w+)\((.*?)\) (\{.*\})\s*$', l)
            if m: LIKE.setdefault((cls, m.group(2), unq(m.group(3))), m.group(4))
    groups = scan(src, out)
    lines = ['// Long forms of the wrappers (the buffer size added), written by tools/longforms.py from the short forms\' calls.',
             'using System;', 'using System.IO;', 'using System.Windows.Forms;', 'using GeoEngine;', 'using RenlaLio.Core.GXNetX;', '']
    for ns in sorted({k[0] for k in groups}):
        lines.append('namespace ' + ns + '\n{')
        for k in sorted(k for k in groups if k[0] == ns):
            lines += ['\t%s class %s\n\t{' % (k[1], k[2])] + groups[k] + ['\t}']
        lines.append('}')
    open(out, 'w').write('\n'.join(lines) + '\n')
    print(sum(len(v) for v in groups.values()), 'long forms in', len(groups), 'classes')

if __name__ == '__main__':
    main(*sys.argv[1:])
