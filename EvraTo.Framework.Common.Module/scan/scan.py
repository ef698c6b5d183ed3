#!/usr/bin/env python3
"""One scan of all parts' first-commit files for what they use from EvraTo.Framework.Common.Module.*.

Prints, per missing type (a name used where a Module namespace is imported and declared nowhere),
the namespace its users imply, how many files use it, its generic arity, the bases/derived classes,
and the members callers use (static access, access through variables of that type, base.X,
overrides and unqualified names in derived classes). Usage: scan.py NETNAMES > result.txt
"""
import re, os, sys, subprocess, collections, json

top = subprocess.run(['git', 'rev-parse', '--show-toplevel'], capture_output=True, text=True).stdout.strip()
os.chdir(top)
first = subprocess.run(['git', 'rev-list', '--max-parents=0', 'HEAD'], capture_output=True, text=True).stdout.split()[-1]
orig = [p for p in subprocess.run(['git', 'ls-tree', '-r', '--name-only', first], capture_output=True, text=True).stdout.splitlines()]
orig_cs = [p for p in orig if p.endswith('.cs') and os.path.exists(p)]
orig_xaml = [p for p in orig if p.endswith('.xaml') and os.path.exists(p)]
MODULE_DIR = 'EvraTo.Framework.Common.Module/'
all_cs = [p for p in subprocess.run(['git', 'ls-files', '*.cs'], capture_output=True, text=True).stdout.splitlines()
          if not p.startswith(MODULE_DIR) and os.path.exists(p)]
net = set(open(sys.argv[1]).read().split())

KW = set('''abstract as base bool break byte case catch char checked class const continue decimal default delegate do double else enum event explicit extern false finally fixed float for foreach goto if implicit in int interface internal is lock long namespace new null object operator out override params private protected public readonly ref return sbyte sealed short sizeof stackalloc static string struct switch this throw true try typeof uint ulong unchecked unsafe ushort using virtual void volatile while var dynamic async await get set value yield partial where nameof when add remove global alias select from orderby group into join let on equals by ascending descending'''.split())

def strip(src):
    out, i, n = [], 0, len(src)
    pat = re.compile(r'//[^\n]*|/\*.*?\*/|@"(?:[^"]|"")*"|\$@"(?:[^"]|"")*"|@\$"(?:[^"]|"")*"|\$"(?:[^"\\\n]|\\.)*"|"(?:[^"\\\n]|\\.)*"|\'(?:[^\'\\\n]|\\.)*\'', re.S)
    def rep(m):
        s = m.group(0)
        if s.startswith('$'):  # keep interpolation holes
            holes = re.findall(r'\{([^{}]*)\}', s)
            return ' (' + ' , '.join(holes) + ') '
        return ' "" ' if s[0] in '"@' else ' '
    return pat.sub(rep, src)

texts = {}
usings_src = {}
def text(p):
    if p not in texts:
        try: usings_src[p] = strip(open(p, encoding='utf-8-sig', errors='replace').read())
        except Exception: usings_src[p] = ''
        try: texts[p] = re.sub(r'^\s*(using|namespace)\b[^\n;{]*', lambda m: m.group(0) if m.group(1) == 'namespace' else '', strip(open(p, encoding='utf-8-sig', errors='replace').read()), flags=re.M)
        except Exception: texts[p] = ''
    return texts[p]

DECL = re.compile(r'\b(class|struct|interface|enum|record)\s+(\w+)|\bdelegate\s+[\w<>\[\],.?\s]+?\s(\w+)\s*[<(]')
declared = collections.defaultdict(set)   # name -> {namespace}
for p in all_cs:
    t = text(p)
    nss = re.findall(r'\bnamespace\s+([\w.]+)', t)
    ns = nss[0] if nss else ''
    for m in DECL.finditer(t):
        declared[m.group(2) or m.group(3)].add(ns)
for p in subprocess.run(['git', 'ls-files', '*.xaml'], capture_output=True, text=True).stdout.splitlines():
    if p.startswith(MODULE_DIR) or not os.path.exists(p): continue
    for m in re.finditer(r'x:Class="([\w.]+)\.(\w+)"', open(p, errors='replace').read()):
        declared[m.group(2)].add(m.group(1))

nsseg = set()
for p in all_cs:
    for ns in re.findall(r'\b(?:namespace|using)\s+(?:static\s+)?([\w.]+)', usings_src.get(p) or text(p) and usings_src[p]):
        nsseg.update(ns.split('.'))
for n in list(nsseg):
    if n in declared: nsseg.discard(n)
net |= nsseg | {'System', 'Microsoft', 'GalaSoft', 'Telerik', 'Newtonsoft', 'NLog'}
MODNS = re.compile(r'^EvraTo\.Framework\.Common\.Module(\.|$)')
def module_ns_of(p, t):
    t = usings_src[p]
    us = set(re.findall(r'^\s*using\s+(?:static\s+)?(?:\w+\s*=\s*)?(EvraTo\.Framework\.Common\.Module[\w.]*)\s*;', t, re.M))
    for ns in re.findall(r'\bnamespace\s+([\w.]+)', t):
        parts = ns.split('.')
        for i in range(1, len(parts) + 1):
            s = '.'.join(parts[:i])
            if MODNS.match(s): us.add(s)
    return us

ID = re.compile(r'(?<![\w.])([A-Z_]\w*)')
TYPEPOS = [
    re.compile(r'\bnew\s+([A-Z]\w*)'), re.compile(r'\btypeof\s*\(\s*([A-Z]\w*)'),
    re.compile(r'(?<![\w.])([A-Z]\w*)\s*<'), re.compile(r'[<,]\s*([A-Z]\w*)\s*[>,\[?]'),
    re.compile(r'(?<![\w.])([A-Z]\w*)(?:\?|\[\])?\s+[a-zA-Z_]\w*\s*[;=,){]'),
    re.compile(r'(?<![\w.])([A-Z]\w*)(?:<[^<>;(){}]*>)?\s+[A-Z_]\w*\s*[({]'),
    re.compile(r'[:,]\s*([A-Z]\w*)\s*(?:<[^{;]*>)?\s*(?:\{|,|where\b)'),
    re.compile(r'\bas\s+([A-Z]\w*)'), re.compile(r'\bis\s+([A-Z]\w*)'), re.compile(r'\(\s*([A-Z]\w*)\s*\)\s*[\w(]'),
    re.compile(r'(?<![\w.])([A-Z]\w*)\.[A-Z]\w*'),
]
CLASSDECL = re.compile(r'\b(?:class|interface|struct)\s+(\w+)\s*(<[^{:]*?>)?\s*:\s*([^{]+?)\s*(?:where\b[^{]*)?\{')
def split_bases(s):
    out, depth, cur = [], 0, ''
    for ch in s:
        if ch == '<': depth += 1
        if ch == '>': depth -= 1
        if ch == ',' and depth == 0: out.append(cur.strip()); cur = ''
        else: cur += ch
    if cur.strip(): out.append(cur.strip())
    return out

users = collections.defaultdict(set)
typepos = collections.Counter()
ns_votes = collections.defaultdict(collections.Counter)
arity = collections.defaultdict(collections.Counter)
static_members = collections.defaultdict(collections.Counter)
inst_members = collections.defaultdict(collections.Counter)
derived = collections.defaultdict(set)
base_members = collections.defaultdict(collections.Counter)
overrides = collections.defaultdict(collections.Counter)
generic_args = collections.defaultdict(collections.Counter)
ns_total = collections.Counter()
all_votes = collections.defaultdict(collections.Counter)
filens = {}
for p in orig_cs:
    t = text(p)
    mods = module_ns_of(p, t)
    if not mods: continue
    filens[p] = mods
    for m in mods: ns_total[m] += 1
    allus = set(re.findall(r'^\s*using\s+(?:static\s+)?(EvraTo[\w.]*)\s*;', usings_src[p], re.M))
    visible = set(re.findall(r'^\s*using\s+([\w.]+)\s*;', usings_src[p], re.M))
    aliases = set(re.findall(r'^\s*using\s+(\w+)\s*=', usings_src[p], re.M))
    for ns in re.findall(r'\bnamespace\s+([\w.]+)', t):
        ps = ns.split('.')
        visible.update('.'.join(ps[:i]) for i in range(1, len(ps) + 1))
    visible.add('')
    localdecl_types = set(m.group(2) or m.group(3) for m in DECL.finditer(t))
    def missing(n):
        if n in net or n in KW or n in aliases or n in localdecl_types: return False
        return not (declared.get(n, set()) & visible)
    tp = set()
    for rx in TYPEPOS:
        for m in rx.finditer(t):
            if missing(m.group(1)): tp.add(m.group(1))
    for n in tp:
        users[n].add(p); typepos[n] += 1
        for m in mods: ns_votes[n][m] += 1
        for m in allus: all_votes[n][m] += 1
        for m in re.finditer(r'(?<![\w.])' + n + r'\s*<([^<>;(){}]*(?:<[^<>;(){}]*>[^<>;(){}]*)*)>', t):
            args = split_bases(m.group(1)); arity[n][len(args)] += 1
            generic_args[n][m.group(1).strip()[:80]] += 1
        for m in re.finditer(r'(?<![\w.])' + n + r'\s*\.\s*([A-Z]\w*)', t):
            static_members[n][m.group(1)] += 1
        # variables / properties of that type
        for m in re.finditer(r'(?<![\w.])' + n + r'(?:<[^<>;(){}]*(?:<[^<>;(){}]*>[^<>;(){}]*)*>)?\??\s+(\w+)\s*[;=,){]', t):
            v = m.group(1)
            for mm in re.finditer(r'(?<![\w])' + re.escape(v) + r'\s*\??\.\s*([A-Za-z_]\w*)', t):
                inst_members[n][mm.group(1)] += 1
        for m in re.finditer(r'(?<![\w.])' + n + r'(?:<[^<>;(){}]*>)?\s+(\w+)\s*\{', t):
            v = m.group(1)
            for mm in re.finditer(r'(?<![\w.])' + re.escape(v) + r'\s*\??\.\s*([A-Za-z_]\w*)', t):
                inst_members[n][mm.group(1)] += 1
    # classes deriving from missing types
    for m in CLASSDECL.finditer(t):
        cname = m.group(1)
        for b in split_bases(m.group(3)):
            bn = re.match(r'([\w.]+)', b)
            if not bn: continue
            bname = bn.group(1).split('.')[-1]
            if not missing(bname): continue
            derived[bname].add(cname)
            # members: base.X, overrides, unqualified names not declared in the file
            for mm in re.finditer(r'\bbase\s*\.\s*(\w+)', t): base_members[bname]['base.' + mm.group(1)] += 1
            for mm in re.finditer(r'\boverride\s+([\w<>\[\],.? ]+?)\s+(\w+)\s*(\([^)]*\))?', t):
                overrides[bname][(mm.group(1) + ' ' + mm.group(2) + (re.sub(r'\s+', ' ', mm.group(3)) if mm.group(3) else ''))] += 1
            localdecl = set(re.findall(r'\b(\w+)\s*(?:[;=,(){]|=>)', t)) & set(re.findall(r'[\w>\]?]\s+(\w+)\s*(?:[;=,(){]|=>)', t))
            for mm in re.finditer(r'(?<![\w.])([A-Z]\w*)\s*(?:\(|\.|=[^=>]|\)|;|,|\+=|-=|\[)', t):
                w = mm.group(1)
                if w in localdecl or not missing(w) or w in tp: continue
                base_members[bname][w] += 1
            for mm in re.finditer(r'\bthis\s*\.\s*([A-Z]\w*)', t):
                if mm.group(1) not in localdecl: base_members[bname][mm.group(1)] += 1

# XAML
xaml_uses = collections.defaultdict(collections.Counter)
for p in orig_xaml:
    s = open(p, errors='replace').read()
    for pm in re.finditer(r'xmlns:(\w+)="clr-namespace:(EvraTo\.Framework\.Common\.Module[\w.]*)(?:;assembly=([\w.]+))?"', s):
        pre, ns = pm.group(1), pm.group(2)
        for e in re.finditer(r'[<{ ]' + pre + r':(\w+)(?:\.(\w+))?', s):
            xaml_uses[(ns, e.group(1))][p] += 1

def pick_ns(n):
    votes, tot = ns_votes[n], len(users[n])
    full = [m for m, c in votes.items() if c == tot] or [m for m, c in votes.most_common(3)]
    if n in derived and False: pass
    full.sort(key=lambda m: (-(votes[m] / tot) / (ns_total[m] / max(1, len(filens))), m))
    return full[0], votes[full[0]] / tot

res = []
for n in users:
    ns, conf = pick_ns(n)
    res.append((len(users[n]), n, ns, conf))
res.sort(reverse=True)
print('# %d files import EvraTo.Framework.Common.Module.*; %d names used there are declared nowhere' % (len(filens), len(res)))
for cnt, n, ns, conf in res:
    parts = sorted(set(p.split('/')[0][:3] for p in users[n]))
    print('\n## %s  files=%d ns=%s (%.0f%%) parts=%s' % (n, cnt, ns, conf * 100, ','.join(parts)))
    allfull = [m for m, c in all_votes[n].items() if c == cnt and not MODNS.match(m)]
    if allfull: print('  also imported by all users: ' + ' '.join(sorted(allfull)[:6]))
    if arity[n]: print('  arity: ' + ', '.join('%d:%d' % kv for kv in arity[n].most_common()))
    if generic_args[n]: print('  typeargs: ' + ' | '.join('%s(%d)' % kv for kv in generic_args[n].most_common(6)))
    if derived[n]: print('  derived(%d): %s' % (len(derived[n]), ' '.join(sorted(derived[n])[:12])))
    if static_members[n]: print('  static: ' + ' '.join('%s(%d)' % kv for kv in static_members[n].most_common(60)))
    if inst_members[n]: print('  members: ' + ' '.join('%s(%d)' % kv for kv in inst_members[n].most_common(60)))
    if overrides[n]: print('  overrides: ' + ' | '.join('%s(%d)' % kv for kv in overrides[n].most_common(40)))
    if base_members[n]: print('  inherited: ' + ' '.join('%s(%d)' % kv for kv in base_members[n].most_common(80)))
print('\n# XAML elements from Module namespaces')
for (ns, e), c in sorted(xaml_uses.items(), key=lambda kv: -sum(kv[1].values())):
    print('%s.%s  files=%d' % (ns, e, len(c)))
