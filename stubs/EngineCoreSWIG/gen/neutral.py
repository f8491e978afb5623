# Writes renlalio_corePINVOKE.Neutral.cs from sigs.tsv, leaving out what renlalio_corePINVOKE.cs defines: python3 neutral.py sigs.tsv
import re, collections, sys, os
D = os.path.dirname(os.path.abspath(__file__)) + '/../'
hand = open(D + 'renlalio_corePINVOKE.cs').read()
have = set(re.findall(r'public static \S+ (\w+)\(', hand))
def ty(t):
    t = t.replace('System.Runtime.InteropServices.HandleRef','HandleRef').replace('Ixritra.Engine.Core.SWIG.','').replace('System.','')
    return {'nint':'IntPtr','?CTX:':'int'}.get(t, t.replace('nint','IntPtr'))
rows=[l.rstrip('\n').split('\t') for l in open(sys.argv[1])]
settypes={r[0][:-4]: ty(r[2].split(',')[1]) for r in rows if r[0].endswith('_set')}
fams=collections.OrderedDict()
for name,ret,args,fam in rows:
    if name in have or name=='SWIGPendingException': continue
    fams.setdefault(fam,[]).append((name,ty(ret),[ty(a) for a in args.split(',')] if args else []))
out=['// Stand-in for the native engine core: the calls below have no engine to reach here, so they answer neutral values (0, false, null, zero handles: no licence, rights or sign-in call answers yes); created structs are field bags.',
'using System;','using System.Runtime.InteropServices;','','namespace Ixritra.Engine.Core.SWIG {','','internal static partial class renlalio_corePINVOKE {']
for fam,fs in sorted(fams.items()):
    out.append(f'  // {fam}: neutral values.')
    for name,ret,args in sorted(fs):
        ps=', '.join(f'{a} a{i}' for i,a in enumerate(args))
        m=re.match(r'(.+)_(\w+?)_(get|set)$',name)
        if name.startswith('new_'): body='=> H(new Bag());'
        elif name.startswith('delete_'): body='{ Free(a0); }'
        elif name.endswith('_SWIGUpcast'): body='=> a0;'
        elif m and m.group(3)=='set': body=f'{{ Set(a0, "{m.group(2)}", a1); }}'
        elif m and m.group(3)=='get':
            st=settypes.get(name[:-4])
            body = f'=> StrPtr(Get<string>(a0, "{m.group(2)}"));' if ret=='IntPtr' and st=='string' else f'=> ({ret})Get<{st or ret}>(a0, "{m.group(2)}");'
        elif ret=='void': body='{ }'
        else: body='=> default;'
        out.append(f'  public static {ret} {name}({ps}) {body}')
out+=['}','','}','']
open(D + 'renlalio_corePINVOKE.Neutral.cs','w').write('\n'.join(out))
