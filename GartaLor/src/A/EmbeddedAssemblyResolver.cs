using System;
using System.IO;
using System.Reflection;

namespace A
{
  /// <summary>
  /// Serves assemblies and resources from a payload embedded in this assembly.
  /// </summary>
  internal class EmbeddedAssemblyResolver
  {
    #region Private Data
    private static readonly Assembly m_EmbeddedAssembly;
    #endregion

    #region Constructor
    /// <summary>
    /// Handlers are registered before Assembly.Load so that the load below can itself be answered
    /// by OnAssemblyResolve.
    /// </summary>
    static EmbeddedAssemblyResolver()
    {
      AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
      AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      string szName = GetEmbeddedName(executingAssembly);
      m_EmbeddedAssembly = Assembly.Load(szName);
    }

    public EmbeddedAssemblyResolver()
    {
    }
    #endregion

    #region Operations
    /// <summary>
    /// Empty on purpose: calling it triggers the static constructor, which does the real set-up
    /// once per AppDomain.
    /// </summary>
    internal static void Initialize()
    {
    }

    private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
    {
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      string szName = GetEmbeddedName(executingAssembly);
      // Prefix match, so any requested full name that begins with the embedded name is served from
      // the resource.
      if (args.Name.StartsWith(szName))
      {
        Stream resourceStream = executingAssembly.GetManifestResourceStream(szName);
        byte[] assemblyData = GartaLor.Protection.ResourceDecoder.SafeDecode(97L, resourceStream);
        return Assembly.Load(assemblyData);
      }
      return null;
    }

    private static string GetEmbeddedName(Assembly assembly)
    {
      string szName = assembly.FullName;
      int nIndex = szName.IndexOf(',');
      if (nIndex >= 0)
        szName = szName.Substring(0, nIndex);

      return szName + '&';
    }

    private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
    {
      // Returns null when the embedded assembly is unavailable, letting the runtime continue its
      // normal lookup.
      if (m_EmbeddedAssembly == null)
        return null;

      foreach (string szResourceName in m_EmbeddedAssembly.GetManifestResourceNames())
      {
        if (szResourceName == args.Name)
          return m_EmbeddedAssembly;
      }
      return null;
    }
    #endregion
  }
}
