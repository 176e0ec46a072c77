/*
 * Compiles a solution's C# source with CodeDOM into a temporary DLL, rewrites that DLL's IL with
 * Mono.Cecil, loads the rewritten bytes and records the package in a static map keyed by its
 * assembly. The rewrite makes plain classes derive from ClassObject, follows each new of a
 * solution class with SolutionContext.Attach, and redirects Application.CreateInstance to
 * SolutionContext.CreateInstance. Of is the lookup Attach uses, and CreateInstance does by
 * reflection what a rewritten new does in IL.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.CSharp;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Mono.Cecil.Rocks;

namespace LorriLio.ILInterpreter
{
    /// <summary>
    /// A solution's code, compiled and loaded. On loading, the script host does what the
    /// interpreter did: the solution's plain classes become class objects, every object the code
    /// creates with new gets its class object attached, and Application.CreateInstance goes to the
    /// host.
    /// </summary>
    public class Package
    {
        /// <summary>
        /// Filled by Compile and read by Of, each under a lock on the map itself; nothing ever
        /// removes an entry.
        /// </summary>
        private static readonly Dictionary<Assembly, Package> loaded = new Dictionary<Assembly, Package>();

        private Package(Assembly assembly)
        {
            this.Assembly = assembly;
        }

        public Assembly Assembly { get; }

        public static Package Compile(TextReader code)
        {
            // A fresh folder per call keeps concurrent compiles from sharing Solution.dll; the
            // finally can delete it because the assembly is loaded from bytes, not from this file.
            var dir = Path.Combine(Path.GetTempPath(), "lorrilio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Written to disk because Cecil reads the compiled module back from this path.
                var options = new CompilerParameters { OutputAssembly = Path.Combine(dir, "Solution.dll"), GenerateInMemory = false };
                // Referencing the assembly that holds Package lets the solution's code compile
                // against ClassObject and the other types there.
                options.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "System.Xml.dll", "System.Data.dll", typeof(Package).Assembly.Location });
                var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, code.ReadToEnd());
                if (result.Errors.HasErrors)
                {
                    var message = new StringBuilder("The solution's code does not compile:");
                    // Only errors go into the message, one per line; warnings alone never stop the
                    // load.
                    foreach (CompilerError error in result.Errors)
                        if (!error.IsWarning)
                            message.AppendLine().Append(error);
                    throw new InvalidOperationException(message.ToString());
                }
                var package = new Package(Assembly.Load(Rewrite(options.OutputAssembly)));
                lock (loaded)
                    loaded[package.Assembly] = package;
                return package;
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        internal static Package Of(Assembly assembly)
        {
            lock (loaded)
            {
                Package package;
                return loaded.TryGetValue(assembly, out package) ? package : null;
            }
        }

        public Type FindType(string typeName)
        {
            var type = this.Assembly.GetType(typeName);
            if (type == null)
                throw new TypeLoadException(string.Format("The solution has no class '{0}'", typeName));
            return type;
        }

        public ClassObject CreateInstance(string typeName)
        {
            // nonPublic true allows a private or protected parameterless constructor. Activator
            // runs no rewritten newobj, so Attach is called here instead.
            var instance = Activator.CreateInstance(this.FindType(typeName), true);
            Solution.SolutionContext.Attach(instance);
            // A rewritten plain class is its own ClassObject; otherwise an already attached class
            // object is used, and only when neither fits is a new wrapper made.
            return instance as ClassObject
                ?? (instance as global::ILInterpreter.IClassObjectAware)?.GetClassObject() as ClassObject
                ?? new ClassObject(instance, this);
        }

        private static byte[] Rewrite(string path)
        {
            using (var module = ModuleDefinition.ReadModule(path))
            {
                var classObject = module.ImportReference(typeof(ClassObject));
                var classObjectCtor = module.ImportReference(typeof(ClassObject).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null));
                var attach = module.ImportReference(typeof(Solution.SolutionContext).GetMethod("Attach"));
                var createInstance = module.ImportReference(typeof(Solution.SolutionContext).GetMethod("CreateInstance"));
                var types = module.GetTypes().ToList();
                foreach (var type in types)
                {
                    // Plain means deriving directly from object and being no interface, no
                    // compiler-generated type (name starting with '<') and no static class
                    // (abstract and sealed). Example: class Order {} is rebased; class Special :
                    // Order keeps its base and inherits ClassObject through it.
                    var plain = type.BaseType != null && type.BaseType.FullName == "System.Object" && !type.IsInterface
                        && !type.Name.StartsWith("<") && !(type.IsAbstract && type.IsSealed);
                    if (plain)
                        type.BaseType = classObject;
                    foreach (var method in type.Methods.Where(m => m.HasBody))
                    {
                        var body = method.Body;
                        // Expanding short branches before inserting keeps their offsets from
                        // overflowing; OptimizeMacros shrinks them again.
                        body.SimplifyMacros();
                        var il = body.GetILProcessor();
                        foreach (var instruction in body.Instructions.ToList())
                        {
                            var target = instruction.Operand as MethodReference;
                            if (target == null)
                                continue;
                            // With the base now ClassObject, the call to object's constructor must
                            // go to ClassObject's instead.
                            if (plain && method.IsConstructor && instruction.OpCode == OpCodes.Call && target.Name == ".ctor" && target.DeclaringType.FullName == "System.Object")
                                instruction.Operand = classObjectCtor;
                            else if (instruction.OpCode == OpCodes.Newobj && target.DeclaringType.Scope == module && !target.DeclaringType.IsValueType)
                            {
                                // Both go right after newobj, so the later insert comes first:
                                // newobj; dup; call Attach. Attach consumes the copy and the
                                // original reference stays for the code that follows. Value types
                                // and types from other assemblies are skipped.
                                il.InsertAfter(instruction, il.Create(OpCodes.Call, attach));
                                il.InsertAfter(instruction, il.Create(OpCodes.Dup));
                            }
                            else if (instruction.OpCode == OpCodes.Call && target.Name == "CreateInstance" && target.DeclaringType.FullName == "LorriLio.ClientModel3.Application")
                                instruction.Operand = createInstance;
                        }
                        body.OptimizeMacros();
                    }
                }
                using (var output = new MemoryStream())
                {
                    module.Write(output);
                    return output.ToArray();
                }
            }
        }
    }
}
