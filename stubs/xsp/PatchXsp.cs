// Build tool for the web host stand-in: copies Debian's xsp4.exe with its references to the removed
// Mono.Security.Protocol.Tls types pointed at the stand-in assembly Mono.Security.Tls.
using System;
using Mono.Cecil;

static class PatchXsp
{
    static void Main(string[] args)
    {
        ModuleDefinition module = ModuleDefinition.ReadModule(args[0]);
        AssemblyNameReference tls = new AssemblyNameReference("Mono.Security.Tls", new Version(0, 0, 0, 0));
        module.AssemblyReferences.Add(tls);
        foreach (TypeReference type in module.GetTypeReferences())
            if (type.Namespace == "Mono.Security.Protocol.Tls")
                type.Scope = tls;
        module.Write(args[1]);
    }
}
