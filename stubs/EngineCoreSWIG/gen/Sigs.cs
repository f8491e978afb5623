// Generator of the stand-in signatures (not compiled into 006): reads the call sites, prints name, result, arguments, calling class.
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
var files = Directory.GetFiles(args[0], "*.cs", SearchOption.AllDirectories).Concat(args.Skip(1).SelectMany(d => Directory.GetFiles(d, "*.cs", SearchOption.AllDirectories)));
var trees = files.Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f), path: f)).ToList();
var refDir = Path.GetDirectoryName(typeof(object).Assembly.Location);
var refs = Directory.GetFiles(refDir, "*.dll").Where(p => { try { System.Reflection.AssemblyName.GetAssemblyName(p); return true; } catch { return false; } }).Select(p => MetadataReference.CreateFromFile(p));
var comp = CSharpCompilation.Create("x", trees, refs, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary, allowUnsafe: true));
var seen = new Dictionary<string, string>();
string T(ITypeSymbol t) => t == null ? "?" : t.TypeKind == TypeKind.Error ? "ERR:" + t.Name : t.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat).Replace("global::", "");
foreach (var tree in trees) {
  var sm = comp.GetSemanticModel(tree);
  foreach (var inv in tree.GetRoot().DescendantNodes().OfType<InvocationExpressionSyntax>()) {
    if (inv.Expression is not MemberAccessExpressionSyntax ma || ma.Expression.ToString() != "renlalio_corePINVOKE") continue;
    var name = ma.Name.Identifier.Text;
    string ret;
    var p = inv.Parent;
    while (p is ParenthesizedExpressionSyntax || p is CastExpressionSyntax) { if (p is CastExpressionSyntax c) { p = null; ret = "CAST"; break; } p = p.Parent; }
    if (p is ExpressionStatementSyntax) ret = "void";
    else if (p is EqualsValueClauseSyntax ev && ev.Parent is VariableDeclaratorSyntax vd && vd.Parent is VariableDeclarationSyntax decl) ret = T(sm.GetTypeInfo(decl.Type).Type);
    else if (p is ReturnStatementSyntax || p is ArrowExpressionClauseSyntax) {
      var m = p.Ancestors().FirstOrDefault(a => a is MethodDeclarationSyntax || a is PropertyDeclarationSyntax || a is IndexerDeclarationSyntax);
      ret = m switch { MethodDeclarationSyntax md => T(sm.GetTypeInfo(md.ReturnType).Type), PropertyDeclarationSyntax pd => T(sm.GetTypeInfo(pd.Type).Type), IndexerDeclarationSyntax id => T(sm.GetTypeInfo(id.Type).Type), _ => "?" };
    }
    else if (p is ArgumentSyntax arg) {
      var call = arg.Parent?.Parent;
      var sym = sm.GetSymbolInfo(call).Symbol as IMethodSymbol ?? sm.GetSymbolInfo(call).CandidateSymbols.OfType<IMethodSymbol>().FirstOrDefault();
      int idx = ((ArgumentListSyntax)arg.Parent).Arguments.IndexOf(arg);
      ret = sym != null && idx < sym.Parameters.Length ? T(sym.Parameters[idx].Type) : (call is ObjectCreationExpressionSyntax || call is ConstructorInitializerSyntax ? "System.IntPtr" : "?ARG:" + call);
    }
    else if (p is IfStatementSyntax || p is PrefixUnaryExpressionSyntax pu && pu.IsKind(SyntaxKind.LogicalNotExpression)) ret = "bool";
    else if (p is AssignmentExpressionSyntax asg) ret = T(sm.GetTypeInfo(asg.Left).Type);
    else ret = "?CTX:" + p?.Kind();
    var ps = inv.ArgumentList.Arguments.Select((a, i) => {
      var rk = a.RefKindKeyword.Text; var t = T(sm.GetTypeInfo(a.Expression).ConvertedType ?? sm.GetTypeInfo(a.Expression).Type);
      if (a.Expression.IsKind(SyntaxKind.NullLiteralExpression)) t = "?NULL";
      return (rk == "" ? "" : rk + " ") + t;
    });
    var fam = inv.Ancestors().OfType<TypeDeclarationSyntax>().Last().Identifier.Text;
    var line = $"{name}\t{ret}\t{string.Join(",", ps)}\t{fam}";
    if (seen.TryGetValue(name, out var prev)) { if (prev != line) Console.Error.WriteLine("DIFF " + prev + " || " + line); }
    else { seen[name] = line; Console.WriteLine(line); }
  }
}
