// Stand-in: the in-process Java VM behind this runtime stand-in's JNIEnv and JniPeerMembers.
// It keeps references, Java classes (from the Java-side replacements, the host types and the
// managed subclasses), the managed peers, and dispatches every call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace StandIn.Jvm
{
	/// <summary>The Java object of an instance whose class has no Java-side state of its own.</summary>
	public sealed class PlainJavaObject
	{
	}

	public static class JavaVM
	{
		internal static readonly object Gate = new object ();

		const BindingFlags AllInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		const BindingFlags AllDeclared = BindingFlags.DeclaredOnly | BindingFlags.Static | AllInstance;

		sealed class Ref
		{
			public object Target;
			public bool Global;
		}

		sealed class ObjState
		{
			public JClass Class;
			public object Peer;
		}

		static readonly Dictionary<long, Ref> refs = new Dictionary<long, Ref> ();
		static long nextRef = 0x10000;
		static readonly Dictionary<long, object> ids = new Dictionary<long, object> ();
		static long nextId = 0x7f0000000000;
		static readonly ConditionalWeakTable<object, ObjState> states = new ConditionalWeakTable<object, ObjState> ();

		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> acws = new Dictionary<Type, JClass> ();
		static readonly Dictionary<string, Type> replacements = new Dictionary<string, Type> ();
		static readonly Dictionary<string, Type> hostTypes = new Dictionary<string, Type> ();
		static readonly Dictionary<string, List<Type>> boundTypes = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new List<(string, Converter<string, Type>)> ();

		/// <summary>
		/// ArrayList and HashSet get java/lang/Object as superclass here and only List or Set as
		/// interface, whereas in Java they extend AbstractList and AbstractSet and also implement
		/// interfaces such as Cloneable and java.io.Serializable.
		/// </summary>
		static readonly string[] builtins = {
			"java/lang/String", "java/lang/Class", "java/lang/Iterable=", "java/util/Collection=java/lang/Iterable",
			"java/util/List=java/util/Collection", "java/util/Set=java/util/Collection",
			"java/util/ArrayList:java/util/List", "java/util/HashSet:java/util/Set",
		};

		static JavaVM ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => Scan (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Scan (a);
		}

		/// <summary>The JNIEnv* that connectors receive.</summary>
		public static IntPtr Env { get; } = new IntPtr (0x7e57);

		// ---------------------------------------------------------------- assemblies

		static void Scan (Assembly a)
		{
			lock (Gate) {
				if (a.IsDynamic || !scanned.Add (a))
					return;
				bool self = a == typeof (JavaVM).Assembly;
				if (!self && !a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
					return;
				bool host = self || a.GetCustomAttribute<HostAssemblyAttribute> () != null;
				Type[] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var t in types) {
					var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
					if (jc != null)
						replacements [jc.Name] = t;
					var reg = t.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || t.IsGenericTypeDefinition)
						continue;
					if (host && (t.IsInterface || !hostTypes.ContainsKey (reg.Name)))
						hostTypes [reg.Name] = t;
					if (!t.IsInterface) {
						if (!boundTypes.TryGetValue (reg.Name, out var list))
							boundTypes [reg.Name] = list = new List<Type> ();
						list.Add (t);
					}
				}
				foreach (var lib in a.GetCustomAttributes<JavaLibraryAttribute> ())
					Assembly.Load (lib.AssemblyName);
			}
			// The Xamarin.Android runtime calls each binding assembly's type registrations at start.
			a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
		}

		internal static void RegisterPackages (string[] names, Converter<string, Type>[] lookups)
		{
			lock (Gate)
				for (int i = 0; i < names.Length && i < lookups.Length; i++)
					packages.Add ((names [i], lookups [i]));
		}

		// ---------------------------------------------------------------- references

		public static IntPtr NewRef (object target, bool global)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (Gate) {
				nextRef += 8;
				refs [nextRef] = new Ref { Target = target, Global = global };
				return new IntPtr (nextRef);
			}
		}

		public static object Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (Gate) {
				if (!refs.TryGetValue (handle, out var r))
					throw new InvalidOperationException ($"JNI ERROR: 0x{(long) handle:x} is not a live reference (deleted, or never made).");
				return r.Target;
			}
		}

		public static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (Gate) {
				if (!refs.TryGetValue (handle, out var r))
					throw new InvalidOperationException ($"JNI ERROR: 0x{(long) handle:x} is not a live reference (deleted, or never made).");
				if (r.Global != global)
					throw new InvalidOperationException ($"JNI ERROR: 0x{(long) handle:x} is a {(r.Global ? "global" : "local")} reference.");
				refs.Remove (handle);
			}
		}

		internal static void TryDeleteLocal (IntPtr handle)
		{
			lock (Gate)
				if (refs.TryGetValue (handle, out var r) && !r.Global)
					refs.Remove (handle);
		}

		internal static IntPtr NewId (object member)
		{
			lock (Gate) {
				nextId += 16;
				ids [nextId] = member;
				return new IntPtr (nextId);
			}
		}

		internal static T FromId<T> (IntPtr id) where T : class
		{
			lock (Gate)
				if (ids.TryGetValue (id, out var m) && m is T t)
					return t;
			throw new InvalidOperationException ($"JNI ERROR: 0x{(long) id:x} is not a {typeof (T).Name} id.");
		}

		// ---------------------------------------------------------------- classes

		/// <summary>The class of that JNI name, or null.</summary>
		public static JClass FindClass (string name)
		{
			lock (Gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				if (name.StartsWith ("[", StringComparison.Ordinal))
					return Define (name, "java/lang/Object", false);
				if (replacements.TryGetValue (name, out var t))
					return FromType (name, t, t.GetCustomAttribute<JavaClassAttribute> (false));
				foreach (var b in builtins) {
					int sep = b.IndexOfAny (new [] { '=', ':' });
					string bname = sep < 0 ? b : b.Substring (0, sep);
					if (bname != name)
						continue;
					if (sep < 0)
						return Define (name, "java/lang/Object", false);
					string rest = b.Substring (sep + 1);
					if (b [sep] == '=') {
						var iface = Define (name, null, true);
						if (rest.Length > 0)
							iface.Interfaces = new [] { Require (rest) };
						return iface;
					}
					var k = Define (name, "java/lang/Object", false);
					k.Interfaces = new [] { Require (rest) };
					return k;
				}
				if (hostTypes.TryGetValue (name, out t))
					return FromType (name, t, null);
				// The JNI name of a managed class of its own, such as a listener Implementor.
				if (boundTypes.TryGetValue (name, out var list)) {
					var m = list.FirstOrDefault (x => x.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == false);
					if (m != null)
						return Acw (m);
				}
				return null;
			}
		}

		/// <summary>The class of that JNI name; throws ClassNotFoundException.</summary>
		public static JClass Require (string name)
		{
			return FindClass (name) ?? throw new Java.Lang.ClassNotFoundException (name.Replace ('/', '.'));
		}

		static JClass Define (string name, string super, bool isInterface)
		{
			var c = new JClass (name) { IsInterface = isInterface };
			classes [name] = c;
			if (super != null)
				c.Super = Require (super);
			return c;
		}

		static JClass FromType (string name, Type t, JavaClassAttribute attr)
		{
			var c = new JClass (name) { IsInterface = t.IsInterface, ImplType = t };
			classes [name] = c;
			try {
				var ifaces = new List<JClass> ();
				if (attr != null) {
					string super = attr.Super ?? (t.IsInterface ? null : "java/lang/Object");
					if (super != null && name != "java/lang/Object")
						c.Super = Require (super);
					foreach (var i in attr.Interfaces ?? Array.Empty<string> ())
						ifaces.Add (Require (i));
				} else {
					if (!t.IsInterface && name != "java/lang/Object")
						c.Super = ClassForType (t.BaseType);
					foreach (var i in t.GetInterfaces ()) {
						var ir = i.GetCustomAttribute<RegisterAttribute> (false);
						if (ir != null)
							ifaces.Add (Require (ir.Name));
					}
				}
				c.Interfaces = ifaces.ToArray ();
				// Members of this class: declared on t and on any helper base that is no Java class of its own.
				for (var ht = t; ht != null && ht != typeof (object) && (ht == t || IsHelperBase (ht)); ht = ht.BaseType) {
					foreach (var mi in ht.GetMethods (AllDeclared))
						foreach (var ja in mi.GetCustomAttributes<JavaMethodAttribute> (false)) {
							if (c.Methods.ContainsKey (ja.Name + ja.Descriptor))
								continue;
							var m = new JMethod (c, ja.Name, ja.Descriptor) { IsStatic = mi.IsStatic, Impl = t.IsInterface ? null : mi };
							m.Id = NewId (m);
							c.Methods [ja.Name + ja.Descriptor] = m;
						}
					foreach (var mi in ht.GetMembers (AllDeclared)) {
						var fa = mi.GetCustomAttribute<JavaFieldAttribute> (false);
						if (fa == null || c.Fields.ContainsKey (fa.Name))
							continue;
						bool isStatic = mi is FieldInfo fi ? fi.IsStatic : ((PropertyInfo) mi).GetMethod.IsStatic;
						var f = new JField (c, fa.Name, fa.Descriptor, mi, isStatic);
						f.Id = NewId (f);
						c.Fields [fa.Name] = f;
					}
				}
				if (name == "java/lang/Object") {
					// Object(), which every class reaches up its chain: a "()V" needs no <init> of its own.
					var init = new JMethod (c, "<init>", "()V") { Impl = ((Action) ObjectInit).Method };
					init.Id = NewId (init);
					c.Methods ["<init>()V"] = init;
				}
				if (t.IsInterface) {
					// A bound interface declares its methods by [Register].
					foreach (var mi in t.GetMethods ()) {
						var r = mi.GetCustomAttribute<RegisterAttribute> (false);
						if (r == null || r.Signature == null || c.Methods.ContainsKey (r.Name + r.Signature))
							continue;
						var m = new JMethod (c, r.Name, r.Signature);
						m.Id = NewId (m);
						c.Methods [r.Name + r.Signature] = m;
					}
				}
			} catch {
				classes.Remove (name);
				throw;
			}
			return c;
		}

		static void ObjectInit ()
		{
		}

		static bool IsHelperBase (Type t)
		{
			return t.GetCustomAttribute<JavaClassAttribute> (false) == null && t.GetCustomAttribute<RegisterAttribute> (false) == null;
		}

		static bool IsBound (Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return r != null && (r.DoNotGenerateAcw || hostTypes.TryGetValue (r.Name, out var h) && h == t);
		}

		/// <summary>The Java class of instances of a managed type: its bound class, or the class made for a managed subclass.</summary>
		public static JClass ClassForType (Type t)
		{
			var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
			if (jc != null)
				return Require (jc.Name);
			if (IsBound (t))
				return Require (t.GetCustomAttribute<RegisterAttribute> (false).Name);
			if (typeof (Java.Lang.Object).IsAssignableFrom (t) || typeof (Java.Lang.Throwable).IsAssignableFrom (t))
				return Acw (t);
			if (t.BaseType != null && t.BaseType != typeof (object))
				return ClassForType (t.BaseType);
			return Require ("java/lang/Object");
		}

		/// <summary>The Java class of a managed subclass (its Android Callable Wrapper): managed overrides and
		/// interface implementations go through their connectors.</summary>
		static JClass Acw (Type mt)
		{
			lock (Gate) {
				if (acws.TryGetValue (mt, out var c))
					return c;
				var reg = mt.GetCustomAttribute<RegisterAttribute> (false);
				// An unregistered managed subclass is named crc64/ followed by its full name, with
				// dots turned to slashes and + to $; Xamarin.Android instead uses a package of
				// crc64 plus a hash and keeps only the type name.
				string name = reg?.Name ?? "crc64/" + mt.FullName.Replace ('.', '/').Replace ('+', '$');
				c = new JClass (name) { ManagedType = mt };
				acws [mt] = c;
				classes [name] = c;
				c.Super = ClassForType (mt.BaseType);
				var ifaces = new List<JClass> ();
				var ifaceTypes = new List<Type> ();
				foreach (var i in mt.GetInterfaces ()) {
					var ir = i.GetCustomAttribute<RegisterAttribute> (false);
					if (ir == null)
						continue;
					var ic = Require (ir.Name);
					if (c.Super.IsAssignableTo (ic))
						continue;
					ifaces.Add (ic);
					ifaceTypes.Add (i);
				}
				c.Interfaces = ifaces.ToArray ();
				for (var t = mt; t != null && !IsBound (t); t = t.BaseType) {
					foreach (var mi in t.GetMethods (BindingFlags.DeclaredOnly | AllInstance)) {
						if (!mi.IsVirtual || mi.GetBaseDefinition () == mi)
							continue;
						var (r, owner) = FindRegister (mi, t);
						if (r == null || string.IsNullOrEmpty (r.Connector) || c.Methods.ContainsKey (r.Name + r.Signature))
							continue;
						AddConnector (c, r, owner);
					}
				}
				foreach (var i in ifaceTypes)
					foreach (var mi in i.GetMethods ()) {
						var r = mi.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null && !string.IsNullOrEmpty (r.Connector) && !c.Methods.ContainsKey (r.Name + r.Signature))
							AddConnector (c, r, i);
					}
				return c;
			}
		}

		static void AddConnector (JClass c, RegisterAttribute r, Type owner)
		{
			var m = new JMethod (c, r.Name, r.Signature) { Connector = r.Connector, ConnectorOwner = owner };
			m.Id = NewId (m);
			c.Methods [r.Name + r.Signature] = m;
		}

		static (RegisterAttribute, Type) FindRegister (MethodInfo mi, Type start)
		{
			var ps = mi.GetParameters ().Select (p => p.ParameterType).ToArray ();
			for (var b = start.BaseType; b != null; b = b.BaseType) {
				var bm = b.GetMethod (mi.Name, BindingFlags.DeclaredOnly | AllInstance, null, ps, null);
				var r = bm?.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return (r, b);
			}
			return (null, null);
		}

		public static string JniNameOf (Type t) => ClassForType (t).Name;

		// ---------------------------------------------------------------- objects and peers

		static ObjState State (object o) => states.GetValue (o, _ => new ObjState ());

		/// <summary>The runtime class of a Java object.</summary>
		public static JClass ClassOf (object o)
		{
			var s = State (o);
			if (s.Class != null)
				return s.Class;
			JClass c;
			if (o is JClass)
				c = Require ("java/lang/Class");
			else if (o is string)
				c = Require ("java/lang/String");
			else if (o is Array a)
				c = Require ("[" + Descriptor (a.GetType ().GetElementType ()));
			else if (o is Java.Lang.Object || o is Java.Lang.Throwable)
				c = ClassForType (o.GetType ());
			else if (o is ISet<object>)
				c = Require ("java/util/HashSet");
			else if (o is IList)
				c = Require ("java/util/ArrayList");
			else
				c = ClassForType (o.GetType ());
			lock (Gate)
				return s.Class ??= c;
		}

		static string Descriptor (Type t)
		{
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (string)) return "Ljava/lang/String;";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType ());
			var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
			return jc != null ? "L" + jc.Name + ";" : "Ljava/lang/Object;";
		}

		/// <summary>Makes a host object (or one of a user's managed subclass) its own Java object; returns its global reference.</summary>
		internal static IntPtr RegisterSelf (object self)
		{
			State (self).Peer = self;
			return NewRef (self, true);
		}

		internal static void SetPeer (IntPtr handle, object peer)
		{
			var s = State (Resolve (handle));
			lock (Gate)
				s.Peer ??= peer;
		}

		/// <summary>Java.Lang.Object.Dispose: the Java object forgets that peer (a host object stays its own).</summary>
		internal static void ForgetPeer (IntPtr handle, object peer)
		{
			var o = Resolve (handle);
			var s = State (o);
			lock (Gate)
				if (s.Peer == peer && o != peer)
					s.Peer = null;
		}

		public static object PeerOf (object javaObject) => javaObject == null ? null : State (javaObject).Peer;

		/// <summary>Java.Lang.Object.GetObject: the managed peer, or a new one of the registered type that fits.</summary>
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Resolve (handle);
			var peer = PeerOf (o);
			if (peer != null && type.IsInstanceOfType (peer)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteRef (handle, false);
				return peer;
			}
			if (type == typeof (string) && o is string) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteRef (handle, false);
				return o;
			}
			var mt = ManagedTypeFor (ClassOf (o), type);
			if (mt == null)
				throw new InvalidCastException ($"Unable to convert instance of type '{ClassOf (o).Name.Replace ('/', '.')}' to type '{type.FullName}'.");
			return Activator.CreateInstance (mt, AllInstance, null, new object [] { handle, transfer }, null);
		}

		static bool HasHandleCtor (Type t)
		{
			return !t.IsAbstract && !t.IsInterface && t.GetConstructor (AllInstance, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null) != null;
		}

		static Type ManagedTypeFor (JClass cls, Type wanted)
		{
			for (var c = cls; c != null; c = c.Super) {
				if (c.ManagedType != null && wanted.IsAssignableFrom (c.ManagedType) && HasHandleCtor (c.ManagedType))
					return c.ManagedType;
				var candidates = new List<Type> ();
				lock (Gate) {
					if (boundTypes.TryGetValue (c.Name, out var list))
						candidates.AddRange (list);
					foreach (var p in packages)
						if (c.Name.StartsWith (p.Package + "/", StringComparison.Ordinal) && p.Lookup (c.Name) is Type pt)
							candidates.Add (pt);
				}
				foreach (var t in candidates) {
					var ct = t;
					if (ct.IsAbstract)
						ct = ct.Assembly.GetType (ct.FullName + "Invoker");
					if (ct != null && wanted.IsAssignableFrom (ct) && HasHandleCtor (ct))
						return ct;
				}
			}
			if (wanted.IsInterface) {
				var r = wanted.GetCustomAttribute<RegisterAttribute> (false);
				var inv = string.IsNullOrEmpty (r?.Connector) ? null : wanted.Assembly.GetType (r.Connector.Replace ('/', '+'));
				if (inv != null && wanted.IsAssignableFrom (inv))
					return inv;
			}
			if (wanted.IsAssignableFrom (typeof (Java.Lang.Object)))
				return typeof (Java.Lang.Object);
			return null;
		}

		/// <summary>A Java value as the managed side sees it: strings and primitives as they are, objects as their peers.</summary>
		public static object ToManaged (object javaValue, Type type = null)
		{
			if (javaValue == null || javaValue is string || javaValue.GetType ().IsPrimitive)
				return javaValue;
			return GetObject (NewRef (javaValue, false), JniHandleOwnership.TransferLocalRef, type ?? typeof (Java.Lang.Object));
		}

		/// <summary>A managed value as a Java value: a peer's Java object; strings and primitives as they are.</summary>
		public static object ToJava (object managed)
		{
			if (managed is IJavaObject j)
				return Resolve (j.Handle);
			return managed;
		}

		// ---------------------------------------------------------------- creation

		/// <summary>A new, not yet constructed object of that class (JNI AllocObject).</summary>
		public static object Allocate (JClass cls)
		{
			// Only interfaces are refused here, while JNI AllocObject raises
			// InstantiationException for abstract classes as well as interfaces.
			if (cls.IsInterface)
				throw new Java.Lang.InstantiationException (cls.Name.Replace ('/', '.'));
			object o = null;
			for (var c = cls; c != null && o == null; c = c.Super)
				if (c.ImplType != null && !c.ImplType.IsAbstract && !IsHostType (c.ImplType))
					o = Activator.CreateInstance (c.ImplType, true);
			o ??= new PlainJavaObject ();
			State (o).Class = cls;
			return o;
		}

		static bool IsHostType (Type t) => typeof (Java.Lang.Object).IsAssignableFrom (t) || typeof (Java.Lang.Throwable).IsAssignableFrom (t);

		/// <summary>Runs the constructor of that descriptor, the nearest up the class chain.</summary>
		public static void Construct (object o, string descriptor, object[] args)
		{
			var m = ClassOf (o).FindMethod ("<init>", descriptor);
			if (m == null) {
				// A missing <init>()V is skipped here and nothing runs, whereas in Java a class
				// that declares only constructors with parameters has no ()V one, and looking it
				// up raises NoSuchMethodError.
				if (descriptor == "()V")
					return;
				throw new Java.Lang.NoSuchMethodError ("<init>" + descriptor);
			}
			Invoke (m, o, args);
		}

		/// <summary>new C(args) on the Java side.</summary>
		public static object New (string className, string descriptor, params object[] args)
		{
			var o = Allocate (Require (className));
			Construct (o, descriptor, args);
			return o;
		}

		// ---------------------------------------------------------------- calls

		/// <summary>A virtual call: dispatched on the object's runtime class, so managed overrides and implementations run.</summary>
		public static object Call (object target, string name, string descriptor, params object[] args)
		{
			if (target == null)
				throw new Java.Lang.NullPointerException ($"Attempt to invoke {name}{descriptor} on a null object reference");
			var m = ClassOf (target).FindMethod (name, descriptor) ?? throw new Java.Lang.NoSuchMethodError (name + descriptor);
			return Invoke (m, target, args);
		}

		public static object CallStatic (string className, string name, string descriptor, params object[] args)
		{
			var m = Require (className).FindMethod (name, descriptor);
			if (m == null || !m.IsStatic)
				throw new Java.Lang.NoSuchMethodError (name + descriptor);
			return Invoke (m, null, args);
		}

		public static bool IsInstanceOf (object o, string className)
		{
			return o != null && ClassOf (o).IsAssignableTo (Require (className));
		}

		/// <summary>Runs m itself on the target (the nonvirtual form).</summary>
		public static object Invoke (JMethod m, object target, object[] args)
		{
			args ??= Array.Empty<object> ();
			if (m.Connector != null)
				return InvokeConnector (m, target, args);
			if (m.Impl == null)
				throw new Java.Lang.AbstractMethodError (m.ToString ());
			var ps = m.Impl.GetParameters ();
			var a = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				a [i] = Coerce (i < args.Length ? args [i] : null, ps [i].ParameterType);
			try {
				return m.Impl.Invoke (m.IsStatic ? null : target, a);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object Coerce (object v, Type t)
		{
			if (v == null || t.IsInstanceOfType (v))
				return v;
			if (t.IsPrimitive && v.GetType ().IsPrimitive)
				return Convert.ChangeType (v, t);
			throw new Java.Lang.ClassCastException ($"{ClassOf (v).Name.Replace ('/', '.')} cannot be cast to {t.FullName}");
		}

		static object InvokeConnector (JMethod m, object target, object[] args)
		{
			var d = m.Callback;
			if (d == null) {
				string spec = m.Connector;
				int sep = spec.IndexOf (':');
				var owner = sep < 0 ? m.ConnectorOwner : Type.GetType (spec.Substring (sep + 1).Replace ('/', '+'), true);
				var getter = owner.GetMethod (sep < 0 ? spec : spec.Substring (0, sep), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
					?? throw new MissingMethodException (owner.FullName, spec);
				d = m.Callback = (Delegate) getter.Invoke (null, null);
			}
			var ps = d.GetType ().GetMethod ("Invoke").GetParameters ();
			var a = new object [ps.Length];
			var locals = new List<IntPtr> ();
			// Every connector receives this one fixed Env value, which, unlike a real JNIEnv*,
			// does not point at a table of JNI functions.
			a [0] = Env;
			a [1] = NewRef (target, false);
			locals.Add ((IntPtr) a [1]);
			for (int i = 0; i < m.Sig.Params.Length; i++) {
				if (Signature.IsReference (m.Sig.Params [i])) {
					var h = NewRef (args [i], false);
					locals.Add (h);
					a [i + 2] = h;
				} else
					a [i + 2] = Coerce (args [i], ps [i + 2].ParameterType);
			}
			object r;
			try {
				r = d.DynamicInvoke (a);
			} catch (TargetInvocationException e) {
				// A managed exception reaches the Java caller as a Java exception.
				if (e.InnerException is Java.Lang.Throwable)
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw new JavaProxyThrowable (e.InnerException);
			} finally {
				foreach (var h in locals)
					TryDeleteLocal (h);
			}
			if (Signature.IsReference (m.Sig.Return)) {
				var h = (IntPtr) r;
				var o = Resolve (h);
				TryDeleteLocal (h);
				return o;
			}
			return m.Sig.Return == "V" ? null : r;
		}

		/// <summary>Runs a call from managed code into the VM: a managed exception that went through Java comes out as it was.</summary>
		internal static object FromManaged (Func<object> call)
		{
			try {
				return call ();
			} catch (JavaProxyThrowable p) when (p.InnerException != null) {
				ExceptionDispatchInfo.Capture (p.InnerException).Throw ();
				throw;
			}
		}

		internal static object Virtual (IntPtr self, IntPtr methodId, object[] args)
		{
			var called = FromId<JMethod> (methodId);
			return FromManaged (() => Call (Resolve (self), called.Name, called.Descriptor, args));
		}

		internal static object Nonvirtual (IntPtr self, IntPtr cls, IntPtr methodId, object[] args)
		{
			var called = FromId<JMethod> (methodId);
			var c = (JClass) Resolve (cls);
			var m = c.FindMethod (called.Name, called.Descriptor) ?? throw new Java.Lang.NoSuchMethodError (called.Name + called.Descriptor);
			var o = Resolve (self) ?? throw new Java.Lang.NullPointerException ();
			return FromManaged (() => Invoke (m, o, args));
		}

		internal static object Static (IntPtr methodId, object[] args)
		{
			var m = FromId<JMethod> (methodId);
			return FromManaged (() => Invoke (m, null, args));
		}

		// ---------------------------------------------------------------- values

		internal static unsafe object[] Args (Signature sig, JValue* parms)
		{
			var a = new object [sig.Params.Length];
			for (int i = 0; i < a.Length; i++) {
				var v = parms [i];
				a [i] = sig.Params [i] [0] switch {
					'Z' => v.z,
					'B' => v.b,
					'C' => v.c,
					'S' => v.s,
					'I' => v.i,
					'J' => v.j,
					'F' => v.f,
					'D' => v.d,
					_ => Resolve (v.l),
				};
			}
			return a;
		}

		internal static JMethod MethodId (IntPtr cls, string name, string descriptor, bool isStatic)
		{
			var c = (JClass) Resolve (cls);
			var m = c.FindMethod (name, descriptor);
			if (m == null || m.IsStatic != isStatic)
				throw new Java.Lang.NoSuchMethodError ($"no {(isStatic ? "static " : "")}method \"{name}{descriptor}\" in class {c.Name}");
			return m;
		}

		internal static JField FieldId (IntPtr cls, string name, string descriptor, bool isStatic)
		{
			var c = (JClass) Resolve (cls);
			var f = c.FindField (name, descriptor);
			if (f == null || f.IsStatic != isStatic)
				throw new Java.Lang.NoSuchFieldError ($"no {(isStatic ? "static " : "")}field \"{name}\" of type {descriptor} in class {c.Name}");
			return f;
		}
	}
}
