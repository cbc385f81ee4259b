/*
 * Describes the in-memory layout of the native ImGuiIO structure so the wrapper can read and write
 * fields through a pointer, and holds the process-wide map from native addresses to wrapper
 * objects. ImGuiIO's properties cast __Instance to __Internal* and access fields directly. The
 * constructors size their allocations with sizeof(__Internal). Because native pointers are held as
 * IntPtr, the struct's size and field offsets follow the process bitness.
 */
namespace DearImGui
{
    using System;
    using System.Numerics;
    using System.Security;
    using System.Collections.Concurrent;

    /// <summary>
    /// <para>Main configuration and I/O between your application and ImGui</para>
    /// </summary>
    public unsafe partial class ImGuiIO : IDisposable
    {
        /// <summary>
        /// Keyed by native address. The values are weak references, so an entry does not keep a
        /// wrapper alive, and a collected wrapper leaves an entry whose target lookup fails. The
        /// concurrent dictionary lets registration and lookup run from several threads.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiIO>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiIO>>();

        /// <summary>
        /// C# lays structs out sequentially by default, so field order defines every offset.
        /// Inserting, removing or resizing a field shifts all later offsets, and the property
        /// accessors and the sizeof used for allocation would then disagree with native code.
        /// </summary>
        internal struct __Internal
        {
            internal ImGuiConfigFlags ConfigFlags;

            internal ImGuiBackendFlags BackendFlags;

            internal Vector2 DisplaySize;

            internal float DeltaTime;

            internal float IniSavingRate;

            /// <summary>
            /// Native string and pointer members are held as raw IntPtr values. Nothing in this
            /// struct owns or frees what they point to.
            /// </summary>
            internal global::System.IntPtr IniFilename;

            internal global::System.IntPtr LogFilename;

            internal float MouseDoubleClickTime;

            internal float MouseDoubleClickMaxDist;

            internal float MouseDragThreshold;

            internal float KeyRepeatDelay;

            internal float KeyRepeatRate;

            internal global::System.IntPtr UserData;

            internal global::System.IntPtr Fonts;

            internal float FontGlobalScale;

            /// <summary>
            /// Native bool members are stored as single bytes, where nonzero means true.
            /// </summary>
            internal byte FontAllowUserScaling;

            internal global::System.IntPtr FontDefault;

            internal Vector2 DisplayFramebufferScale;

            internal byte ConfigDockingNoSplit;

            internal byte ConfigDockingWithShift;

            internal byte ConfigDockingAlwaysTabBar;

            internal byte ConfigDockingTransparentPayload;

            internal byte ConfigViewportsNoAutoMerge;

            internal byte ConfigViewportsNoTaskBarIcon;

            internal byte ConfigViewportsNoDecoration;

            internal byte ConfigViewportsNoDefaultParent;

            internal byte MouseDrawCursor;

            internal byte ConfigMacOSXBehaviors;

            internal byte ConfigInputTrickleEventQueue;

            internal byte ConfigInputTextCursorBlink;

            internal byte ConfigDragClickToInputText;

            internal byte ConfigWindowsResizeFromEdges;

            internal byte ConfigWindowsMoveFromTitleBarOnly;

            internal float ConfigMemoryCompactTimer;

            internal global::System.IntPtr BackendPlatformName;

            internal global::System.IntPtr BackendRendererName;

            internal global::System.IntPtr BackendPlatformUserData;

            internal global::System.IntPtr BackendRendererUserData;

            internal global::System.IntPtr BackendLanguageUserData;

            internal global::System.IntPtr GetClipboardTextFn;

            internal global::System.IntPtr SetClipboardTextFn;

            internal global::System.IntPtr ClipboardUserData;

            internal global::System.IntPtr SetPlatformImeDataFn;

            internal global::System.IntPtr _UnusedPadding;

            internal byte WantCaptureMouse;

            internal byte WantCaptureKeyboard;

            internal byte WantTextInput;

            internal byte WantSetMousePos;

            internal byte WantSaveIniSettings;

            internal byte NavActive;

            internal byte NavVisible;

            internal float Framerate;

            internal int MetricsRenderVertices;

            internal int MetricsRenderIndices;

            internal int MetricsRenderWindows;

            internal int MetricsActiveWindows;

            internal int MetricsActiveAllocations;

            internal Vector2 MouseDelta;

            internal Vector2 MousePos;

            /// <summary>
            /// Fixed-size buffers are inline arrays inside the struct, so their whole byte count
            /// adds to sizeof(__Internal).
            /// </summary>
            internal fixed byte MouseDown[5];

            internal float MouseWheel;

            internal float MouseWheelH;

            internal uint MouseHoveredViewport;

            internal byte KeyCtrl;

            internal byte KeyShift;

            internal byte KeyAlt;

            internal byte KeySuper;

            internal fixed float NavInputs[20];

            internal int KeyMods;

            internal fixed byte KeysData[2128];

            internal byte WantCaptureMouseUnlessPopupClose;

            internal Vector2 MousePosPrev;

            internal fixed byte MouseClickedPos[40];

            internal fixed double MouseClickedTime[5];

            internal fixed byte MouseClicked[5];

            internal fixed byte MouseDoubleClicked[5];

            internal fixed ushort MouseClickedCount[5];

            internal fixed ushort MouseClickedLastCount[5];

            internal fixed byte MouseReleased[5];

            internal fixed byte MouseDownOwned[5];

            internal fixed byte MouseDownOwnedUnlessPopupClose[5];

            internal fixed float MouseDownDuration[5];

            internal fixed float MouseDownDurationPrev[5];

            internal fixed byte MouseDragMaxDistanceAbs[40];

            internal fixed float MouseDragMaxDistanceSqr[5];

            internal fixed float NavInputsDownDuration[20];

            internal fixed float NavInputsDownDurationPrev[20];

            internal float PenPressure;

            internal byte AppFocusLost;

            internal byte AppAcceptingEvents;

            /// <summary>
            /// Declared as sbyte, unlike the byte flags around it, so it can hold negative values.
            /// </summary>
            internal sbyte BackendUsingLegacyKeyArrays;

            internal byte BackendUsingLegacyNavInputArray;

            internal ushort InputQueueSurrogate;

            /// <summary>
            /// Embedded by value using the vector's own layout, not as a pointer.
            /// </summary>
            internal global::DearImGui.ImVector.__Internal InputQueueCharacters;
        }
    }
}
