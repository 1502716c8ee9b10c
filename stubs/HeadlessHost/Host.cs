// Stand-in for the Uno platform host, which no served package provides: it runs Uno's dispatcher on
// one thread, gives the package its identity (the AVC assembly), gives windows a native stand-in,
// fonts, text shaping and geometry, lays the windows out so Loaded fires, hands out window handles
// to WinRT.Interop, and answers FileOpenPicker/FolderPicker with what its caller queued (the stand-in
// for the person choosing). Uno's internal extension points are reached by reflection.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Uno.Foundation.Extensibility;
using Windows.Foundation;
using Windows.Graphics;
using Windows.Storage;

namespace HeadlessHost
{
    public static class Host
    {
        private static readonly BlockingCollection<Action> _queue = new();
        private static readonly List<Window> _windows = new();
        private static Thread _uiThread;
        private static Type _nativeWindowType;

        /// <summary>
        /// Paths that the next file picker answers with; an empty queue is a person who cancels.
        /// </summary>
        public static ConcurrentQueue<string[]> FileAnswers { get; } = new();

        /// <summary>
        /// Paths that the next folder picker answers with; an empty queue is a person who cancels.
        /// </summary>
        public static ConcurrentQueue<string> FolderAnswers { get; } = new();

        private static readonly Size WindowSize = new Size(1280, 800);

        /// <summary>
        /// Starts the UI thread, registers the stand-ins and, on that thread, runs AVC's own entry
        /// point with the arguments. Returns once the first window is laid out.
        /// </summary>
        public static void Start(string[] args)
        {
            _uiThread = new Thread(Loop) { IsBackground = true, Name = "UI" };
            _uiThread.Start();

            var dispatching = Type.GetType("Uno.UI.Dispatching.NativeDispatcher, Uno.UI.Dispatching", true);
            dispatching.GetField("HasThreadAccessOverride", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .SetValue(null, (Func<bool>)(() => Thread.CurrentThread == _uiThread));
            var priority = dispatching.Assembly.GetType("Uno.UI.Dispatching.NativeDispatcherPriority");
            var dispatch = typeof(Host).GetMethod(nameof(Dispatch), BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(priority);
            var dispatchField = dispatching.GetField("DispatchOverride", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            dispatchField.SetValue(null, Delegate.CreateDelegate(dispatchField.FieldType, dispatch));

            typeof(Windows.ApplicationModel.Package).GetMethod("SetEntryAssembly", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(null, new object[] { typeof(AVC.Program).Assembly });

            Invoke(() =>
            {
                RegisterDrawing();
                RegisterWindows();
                RegisterPickers();
                AVC.Program.Main(args);
            });

            WaitFor(() => _windows.Count > 0 && _windows[0].Content?.XamlRoot != null, TimeSpan.FromSeconds(60));
        }

        /// <summary>
        /// The windows created so far, oldest first.
        /// </summary>
        public static Window Window(int index) => Invoke(() => _windows[index]);

        public static T Invoke<T>(Func<T> func)
        {
            if (Thread.CurrentThread == _uiThread)
                return func();
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            _queue.Add(() =>
            {
                try { done.SetResult(func()); }
                catch (Exception e) { done.SetException(e); }
            });
            return done.Task.GetAwaiter().GetResult();
        }

        public static void Invoke(Action action) => Invoke(() => { action(); return true; });

        /// <summary>
        /// Runs an async function on the UI thread and waits for its end.
        /// </summary>
        public static T Run<T>(Func<Task<T>> func, TimeSpan? timeout = null)
        {
            var task = Invoke(func);
            if (!task.Wait(timeout ?? TimeSpan.FromSeconds(60)))
                throw new TimeoutException();
            return task.Result;
        }

        /// <summary>
        /// Waits until the condition, checked on the UI thread, holds.
        /// </summary>
        public static void WaitFor(Func<bool> condition, TimeSpan timeout)
        {
            var end = DateTime.Now + timeout;
            while (!Invoke(condition))
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("The UI did not reach the expected state in time.");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The texts that the element and its descendants show, in visual tree order.
        /// </summary>
        public static List<string> Texts(DependencyObject root) => Invoke(() =>
        {
            var texts = new List<string>();
            void Walk(DependencyObject element)
            {
                if (element is UIElement ui && ui.Visibility == Visibility.Collapsed)
                    return;
                if (element is TextBlock tb && !string.IsNullOrWhiteSpace(tb.Text))
                    texts.Add(tb.Text);
                for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
                    Walk(VisualTreeHelper.GetChild(element, i));
            }
            Walk(root);
            return texts;
        });

        /// <summary>
        /// The priority is ignored and work runs first in, first out, whereas Uno's dispatcher
        /// orders queued work by priority.
        /// </summary>
        private static void Dispatch<TPriority>(Action action, TPriority priority) => _queue.Add(action);

        private static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new QueueContext());
            while (true)
            {
                if (_queue.TryTake(out var action, 15))
                {
                    try { action(); }
                    catch (Exception e) { Console.Error.WriteLine(e); }
                }
                else if (_windows.Count > 0)
                {
                    try { UpdateLayout(); }
                    catch (Exception e) { Console.Error.WriteLine(e); }
                }
            }
        }

        private static void UpdateLayout()
        {
            var flags = BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var core = typeof(Window).Assembly.GetType("Uno.UI.Xaml.Core.CoreServices");
            core.GetMethod("UpdateLayoutForAllRoots", flags).Invoke(core.GetProperty("Instance", flags).GetValue(null), null);
        }

        private sealed class QueueContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => _queue.Add(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));
        }

        private static void RegisterDrawing()
        {
            var drawing = Assembly.Load("Uno.UI.Composition.Drawing");
            var managed = Assembly.Load("Uno.UI.Composition.Managed");
            var font = File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf");
            var fontProvider = Activator.CreateInstance(managed.GetType("Uno.UI.Composition.Drawing.ManagedFontProvider"), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { font, false }, null);
            drawing.GetType("Uno.UI.Composition.Drawing.FontProvider").GetProperty("Current", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, fontProvider);
            var geometry = Activator.CreateInstance(managed.GetType("Uno.UI.Composition.Drawing.ManagedGeometryFactory"), true);
            drawing.GetType("Uno.UI.Composition.Drawing.GeometryFactory").GetProperty("Current", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, geometry);
        }

        /// <summary>
        /// Windows get a native stand-in that subclasses Uno's internal NativeWindowWrapperBase,
        /// emitted at run time since C# cannot name that type; each one is sized and laid out.
        /// </summary>
        private static void RegisterWindows()
        {
            var unoUI = typeof(Window).Assembly;
            var baseType = unoUI.GetType("Uno.UI.Xaml.Controls.NativeWindowWrapperBase");
            var assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("HeadlessHost.Windows"), AssemblyBuilderAccess.Run);
            assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(IgnoresAccessChecksToAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "Uno.UI" }));
            var type = assembly.DefineDynamicModule("Windows").DefineType("HeadlessNativeWindow", TypeAttributes.Public | TypeAttributes.Class, baseType);

            var ctor = type.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new[] { typeof(Window), typeof(XamlRoot) });
            var il = ctor.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Ldarg_2);
            il.Emit(OpCodes.Call, baseType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, new[] { typeof(Window), typeof(XamlRoot) }));
            il.Emit(OpCodes.Ret);

            var baseGetter = baseType.GetProperty("NativeWindow", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true);
            var getter = type.DefineMethod(baseGetter.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName, typeof(object), Type.EmptyTypes);
            il = getter.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ret);
            type.DefineMethodOverride(getter, baseGetter);
            _nativeWindowType = type.CreateType();

            var factory = unoUI.GetType("Uno.UI.Xaml.Controls.INativeWindowFactoryExtension");
            var proxy = DispatchProxy.Create(factory, typeof(Extension));
            ((Extension)proxy).Handler = (method, args) => method.Name switch
            {
                "CreateWindow" => CreateNativeWindow((Window)args[0], (XamlRoot)args[1]),
                _ => true
            };
            ApiExtensibility.Register(factory, _ => proxy);

            var interop = typeof(WinRT.Interop.WindowNative).Assembly.GetType("WinRT.Interop.Internal.IWindowInteropExtension");
            var handles = DispatchProxy.Create(interop, typeof(Extension));
            ((Extension)handles).Handler = (method, args) => (IntPtr)(_windows.IndexOf((Window)args[0]) + 1);
            ApiExtensibility.Register(interop, _ => handles);
        }

        private static object CreateNativeWindow(Window window, XamlRoot xamlRoot)
        {
            var native = Activator.CreateInstance(_nativeWindowType, window, xamlRoot);
            var bounds = new Rect(0, 0, WindowSize.Width, WindowSize.Height);
            var size = new SizeInt32 { Width = (int)WindowSize.Width, Height = (int)WindowSize.Height };
            var flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            _nativeWindowType.GetMethod("SetBoundsAndVisibleBounds", flags).Invoke(native, new object[] { bounds, bounds });
            _nativeWindowType.GetMethod("SetSizes", flags).Invoke(native, new object[] { size, size });
            _windows.Add(window);
            return native;
        }

        private static void RegisterPickers()
        {
            var winrt = typeof(Windows.Storage.Pickers.FileOpenPicker).Assembly;
            var files = DispatchProxy.Create(winrt.GetType("Uno.Extensions.Storage.Pickers.IFileOpenPickerExtension"), typeof(Extension));
            ((Extension)files).Handler = (method, args) =>
            {
                // No dialog is shown. Each call takes the next queued paths, and an empty queue
                // gives null or an empty list, as a cancelled picker does.
                FileAnswers.TryDequeue(out var paths);
                var picked = (paths ?? Array.Empty<string>()).Select(p => StorageFile.GetFileFromPathAsync(p).AsTask().Result).ToList();
                return method.Name == "PickSingleFileAsync" ? Task.FromResult(picked.FirstOrDefault()) : Task.FromResult<IReadOnlyList<StorageFile>>(picked);
            };
            ApiExtensibility.Register(files.GetType().GetInterfaces()[0], _ => files);

            var folders = DispatchProxy.Create(winrt.GetType("Uno.Extensions.Storage.Pickers.IFolderPickerExtension"), typeof(Extension));
            ((Extension)folders).Handler = (method, args) =>
                Task.FromResult(FolderAnswers.TryDequeue(out var path) ? StorageFolder.GetFolderFromPathAsync(path).AsTask().Result : null);
            ApiExtensibility.Register(folders.GetType().GetInterfaces()[0], _ => folders);
        }

        /// <summary>
        /// Implements one of Uno's internal extension interfaces through a handler; void members
        /// such as Customize do nothing.
        /// </summary>
        public class Extension : DispatchProxy
        {
            internal Func<MethodInfo, object[], object> Handler;

            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.ReturnType == typeof(void) ? null : Handler(targetMethod, args);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Lets the emitted native window reach Uno.UI's internal base type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class IgnoresAccessChecksToAttribute : Attribute
    {
        public IgnoresAccessChecksToAttribute(string assemblyName) => AssemblyName = assemblyName;

        public string AssemblyName { get; }
    }
}
