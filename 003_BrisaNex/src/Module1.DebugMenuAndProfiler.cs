internal unsafe partial class Module1
{
    /// <summary>
    /// Each startup helper in this group takes the same shared success flag. A subsystem is started
    /// only when every earlier step succeeded and its own bDoStartUp is set. Its result then
    /// replaces the flag, so the first failure stops all later startups in the sequence.
    /// </summary>
    internal static void DoInputSystemStartUp(bool* pOK, bool bDoStartUp, Iron.DirectInput* systemToStartUp, char* profilerName, void* pStartUpParam)
    {
        if (*pOK && bDoStartUp)
            *pOK = DirectInput_StartUp(systemToStartUp, pStartUpParam);
    }

    internal static void DoAudioSystemStartUp(bool* pOK, bool bDoStartUp, Iron.AudioSystem* systemToStartUp, char* profilerName, void* pStartUpParam)
    {
        if (*pOK && bDoStartUp)
            *pOK = AudioSystem_StartUp(systemToStartUp, pStartUpParam);
    }

    /// <summary>
    /// Same chaining rule as the input and audio helpers, except the startup call takes no extra
    /// parameter.
    /// </summary>
    internal static void DoTextureSystemStartUp(bool* pOK, bool bDoStartUp, Iron.TextureSystem* systemToStartUp, char* profilerName)
    {
        if (*pOK && bDoStartUp)
            *pOK = TextureSystem_StartUp(systemToStartUp);
    }

    internal static void DoMeshSystemStartUp(bool* pOK, bool bDoStartUp, Iron.MeshSystem* systemToStartUp, char* profilerName)
    {
        if (*pOK && bDoStartUp)
            *pOK = MeshSystem_StartUp(systemToStartUp);
    }

    internal static void DoPrim2DSystemStartUp(bool* pOK, bool bDoStartUp, Iron.Prim2D* systemToStartUp, char* profilerName)
    {
        if (*pOK && bDoStartUp)
            *pOK = Prim2D_StartUp(systemToStartUp);
    }

    internal static void DoPrim3DSystemStartUp(bool* pOK, bool bDoStartUp, Iron.Prim3D* systemToStartUp, char* profilerName)
    {
        if (*pOK && bDoStartUp)
            *pOK = Prim3D_StartUp(systemToStartUp);
    }

    internal static void DoPipelineEffectSystemStartUp(bool* pOK, bool bDoStartUp, Iron.PipelineEffectSystem* systemToStartUp, char* profilerName)
    {
        if (*pOK && bDoStartUp)
            *pOK = PipelineEffectSystem_StartUp(systemToStartUp);
    }

    internal static void DoFontSystemStartUp(bool* pOK, bool bDoStartUp, Iron.FontSystem* systemToStartUp, char* profilerName)
    {
        if (*pOK && bDoStartUp)
            *pOK = FontSystem_StartUp(systemToStartUp);
    }

    internal static void DoSoundSystemStartUp(bool* pOK, bool bDoStartUp, Iron.SoundSystem* systemToStartUp, char* profilerName)
    {
        if (*pOK && bDoStartUp)
            *pOK = SoundSystem_StartUp(systemToStartUp);
    }

    /// <summary>
    /// Linear search of a pointer range [*begin, *end) for an element equal to *data. It compares
    /// pointer values, not the callbacks' contents. It returns the address of the first match, or
    /// *end when the range is empty or holds no match, in the same way as a standard find.
    /// </summary>
    internal static Iron.SettingsCallback** FindSettingsCallback(Iron.SettingsCallback*** begin, Iron.SettingsCallback*** end, Iron.SettingsCallback** data)
    {
        Iron.SettingsCallback** result = *end;
        if (*begin != *end)
        {
            Iron.SettingsCallback** UnitSize = *begin;
            while (*UnitSize != *data)
            {
                ++UnitSize;
                if (UnitSize == *end)
                    return result;
            }
            result = UnitSize;
        }
        return result;
    }

    /// <summary>
    /// With equal arguments, or when either is NaN, the comparison is false, so v2 is returned.
    /// </summary>
    internal static float Max(float v1, float v2)
    {
        if (v1 > v2)
            return v1;
        return v2;
    }

    /// <summary>
    /// Writes the tag value 4 at offset 4 of the variant, then copies the color's four consecutive
    /// floats into offsets 8 to 20. The variant therefore holds the color by value, not a pointer
    /// to it.
    /// </summary>
    internal static void VariantAssignColor(Iron.Variant* a, Iron.Color* value)
    {
        *(int*)((byte*)a + 4) = 4;
        *(float*)((byte*)a + 8) = *(float*)value;
        *(float*)((byte*)a + 12) = *(float*)((byte*)value + 4);
        *(float*)((byte*)a + 16) = *(float*)((byte*)value + 8);
        *(float*)((byte*)a + 20) = *(float*)((byte*)value + 12);
    }

    /// <summary>
    /// Only stores the new limit at offset 12; elements already held are not touched here.
    /// </summary>
    internal static void CircularQueueSetMaxSize(Iron.CircularQueue* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    internal static void CircularStackSetMaxSize(Iron.CircularStack* a, int newMaxSize)
    {
        *(int*)((byte*)a + 12) = newMaxSize;
    }

    /// <summary>
    /// The iterator is constructed by treating its start as a linked-list node, so it must begin
    /// with a node's layout.
    /// </summary>
    internal static void LinkedListIteratorConstruct(Iron.LinkedList.Iterator* a)
    {
        LinkedNodeConstruct((Iron.LinkedNode*)a);
    }

    internal static void MultiLinkedListIteratorConstruct(Iron.MultiLinkedList.Iterator* a)
    {
        MultiLinkedNodeConstruct((Iron.MultiLinkedNode*)a);
    }

    /// <summary>
    /// Thin wrappers that forward to the wide-character Win32 entry points, so every string passed
    /// must be UTF-16.
    /// </summary>
    internal static int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
    {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }

    internal static int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        return SendMessageW(hWnd, Msg, wParam, lParam);
    }

    internal static int DispatchMessage(tagMSG* lpMsg)
    {
        return DispatchMessageW(lpMsg);
    }

    /// <summary>
    /// A single byte at offset 5 holds the flag that lets the pool grow past its set size.
    /// </summary>
    internal static void PoolSetCanExceed(Iron.Pool* a, bool canExceed)
    {
        *(bool*)((byte*)a + 5) = canExceed;
    }

    /// <summary>
    /// Frees the aligned block whose pointer is at offset 24, then nulls that pointer and zeroes
    /// the three counters. The pool is then left looking empty, with no dangling buffer.
    /// </summary>
    internal static void PoolShutdown(Iron.Pool* a)
    {
        AlignedFree(*(void**)((byte*)a + 24));
        *(void**)((byte*)a + 24) = null;
        *(int*)((byte*)a + 16) = 0;
        *(int*)((byte*)a + 12) = 0;
        *(int*)((byte*)a + 28) = 0;
    }

    /// <summary>
    /// Returns the same pointer so assignments can be chained.
    /// </summary>
    internal static Iron.Float* FloatAssign(Iron.Float* a, float value)
    {
        *(float*)a = value;
        return a;
    }

    internal static Iron.Int* IntAssign(Iron.Int* a, int value)
    {
        *(int*)a = value;
        return a;
    }

    /// <summary>
    /// Formats the wrapped int with format code 0.
    /// </summary>
    internal static char* IntToString(Iron.Int* a)
    {
        return IntToStringWithFormat(0, *(int*)a);
    }

    /// <summary>
    /// Reports a failed assertion only when no debugger is attached; with a debugger present this
    /// function does nothing on failure.
    /// </summary>
    internal static void AssertFunc(bool ex, char* exString, char* fileName, int lineNumber)
    {
        if (!ex && IsDebuggerPresent() == 0)
            ReportAssertedEx(fileName, lineNumber, exString);
    }

    internal static Iron.Size* SizeConstruct(Iron.Size* a, int width, int height)
    {
        *(int*)a = width;
        *(int*)((byte*)a + 4) = height;
        return a;
    }

    /// <summary>
    /// Writes a + rhs into b and returns b; for example, (1,2) + (3,4) gives (4,6). Each component
    /// is read before it is written, so b may be the same object as a or rhs.
    /// </summary>
    internal static Iron.Point* PointAdd(Iron.Point* a, Iron.Point* b, Iron.Point* rhs)
    {
        *(int*)b = *(int*)rhs + *(int*)a;
        *(int*)((byte*)b + 4) = *(int*)((byte*)rhs + 4) + *(int*)((byte*)a + 4);
        return b;
    }

    /// <summary>
    /// A rectangle is stored as four ints: left, top, right and bottom. This overload zeroes all
    /// four.
    /// </summary>
    internal static Iron.Rectangle* RectangleConstruct(Iron.Rectangle* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        *(int*)((byte*)a + 12) = 0;
        return a;
    }

    internal static Iron.Rectangle* RectangleConstruct(Iron.Rectangle* a, Iron.Point* topLeft, Iron.Point* bottomRight)
    {
        *(int*)a = *(int*)topLeft;
        *(int*)((byte*)a + 4) = *(int*)((byte*)topLeft + 4);
        *(int*)((byte*)a + 8) = *(int*)bottomRight;
        *(int*)((byte*)a + 12) = *(int*)((byte*)bottomRight + 4);
        return a;
    }

    /// <summary>
    /// Turns a corner plus a size into edges. For example, topLeft (10,20) with size (30,40) gives
    /// left 10, top 20, right 40, bottom 60.
    /// </summary>
    internal static Iron.Rectangle* RectangleConstruct(Iron.Rectangle* a, Iron.Point* topLeft, Iron.Size* size)
    {
        int left = *(int*)topLeft;
        *(int*)a = left;
        int top = *(int*)((byte*)topLeft + 4);
        *(int*)((byte*)a + 4) = top;
        *(int*)((byte*)a + 8) = *(int*)size + left;
        *(int*)((byte*)a + 12) = *(int*)((byte*)size + 4) + top;
        return a;
    }

    /// <summary>
    /// Adds the point to both corners, so the rectangle moves while its width and height stay the
    /// same.
    /// </summary>
    internal static Iron.Rectangle* RectangleOffset(Iron.Rectangle* a, Iron.Point* point)
    {
        *(int*)a += *(int*)point;
        *(int*)((byte*)a + 4) += *(int*)((byte*)point + 4);
        *(int*)((byte*)a + 8) += *(int*)point;
        *(int*)((byte*)a + 12) += *(int*)((byte*)point + 4);
        return a;
    }

    /// <summary>
    /// Copies left and top into the caller-supplied point b and returns it.
    /// </summary>
    internal static Iron.Point* RectangleTopLeft(Iron.Rectangle* a, Iron.Point* b)
    {
        *(int*)b = *(int*)a;
        *(int*)((byte*)b + 4) = *(int*)((byte*)a + 4);
        return b;
    }

    internal static Iron.Color* ColorConstruct(Iron.Color* a)
    {
        *(float*)a = 0f;
        *(float*)((byte*)a + 4) = 0f;
        *(float*)((byte*)a + 8) = 0f;
        *(float*)((byte*)a + 12) = 0f;
        return a;
    }

    /// <summary>
    /// Stores the hook in a global, so it replaces any reporter set before for the whole program.
    /// </summary>
    internal static void SetReporter(Iron.Report.Hook* pHook)
    {
        g_pReporter = pHook;
    }

    internal static void SetDefaultErrorBoxCallback(Iron.ShowErrorBoxCallback* callback)
    {
        g_pDefaultErrorBoxCallback = callback;
    }

    internal static void NoOp1()
    {
    }

    internal static void NoOp2()
    {
    }

    /// <summary>
    /// Construction is just a clear, so a new call-info record starts at a zero 64-bit value and a
    /// zero count.
    /// </summary>
    internal static Iron.ProfilerNodeCallInfo* ProfilerNodeCallInfoConstruct(Iron.ProfilerNodeCallInfo* a)
    {
        ProfilerNodeCallInfoClear(a);
        return a;
    }

    internal static void ProfilerNodeCallInfoClear(Iron.ProfilerNodeCallInfo* a)
    {
        *(long*)a = 0L;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Always shuts the node down. The memory is freed only when bit 0 of flags is set, so flags 0
    /// shuts down in place and flags 1 also deletes. The original pointer is returned either way.
    /// </summary>
    internal static void* ProfilerNodeDestroy(Iron.ProfilerNode* a, uint flags)
    {
        ProfilerNodeShutdown(a);
        if ((flags & 1u) != 0u)
            OperatorDelete((void*)a);
        return (void*)a;
    }

    /// <summary>
    /// Follows the pointer chain that starts at offset 96 of a, adding delta to the int at offset
    /// 12 of each node reached. The walk stops at the first null. Node a's own field is not
    /// changed.
    /// </summary>
    internal static void ProfilerNodeUpdateDepth(Iron.ProfilerNode* a, int delta)
    {
        Iron.ProfilerNode* i = *(Iron.ProfilerNode**)((byte*)a + 96);
        if (i != null)
        {
            do
            {
                *(int*)((byte*)i + 12) += delta;
                i = *(Iron.ProfilerNode**)((byte*)i + 96);
            } while (i != null);
        }
    }

    /// <summary>
    /// Walks the child list, where the first child is at offset 100 and each next sibling at offset
    /// 104. Names are compared by pointer, not by text, so the same literal finds the same child
    /// but an equal string in another buffer does not.
    /// </summary>
    internal static Iron.ProfilerNode* ProfilerNodeGetChildWithName(Iron.ProfilerNode* a, char* name)
    {
        Iron.ProfilerNode* i = *(Iron.ProfilerNode**)((byte*)a + 100);
        while (i != null)
        {
            if (*(char**)((byte*)i + 4) == name)
                return i;
            i = *(Iron.ProfilerNode**)((byte*)i + 104);
        }

        // When no child matches, 112 bytes are allocated and a node is constructed with a's first
        // int, the name and a itself. If allocation yields null, null is returned.
        Iron.ProfilerNode* memory = (Iron.ProfilerNode*)OperatorNew(112u);
        bool constructed = false;
        Iron.ProfilerNode* node;
        // The flag stays false only when construction throws, and in that case the finally block
        // frees the raw memory so it does not leak.
        try
        {
            if (memory != null)
                node = ProfilerNodeConstruct(memory, *(int*)a, name, a);
            else
                node = null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                OperatorDelete((void*)memory);
        }
        return node;
    }

    /// <summary>
    /// Walks the sibling chain to its end. It returns null when a has no children.
    /// </summary>
    internal static Iron.ProfilerNode* ProfilerNodeGetLastChild(Iron.ProfilerNode* a)
    {
        Iron.ProfilerNode* i;
        Iron.ProfilerNode* result = *(Iron.ProfilerNode**)((byte*)a + 100);
        for (i = result; i != null; i = *(Iron.ProfilerNode**)((byte*)i + 104))
            result = i;
        return result;
    }

    /// <summary>
    /// Counts the siblings from the first child; the result is 0 when the child pointer at offset
    /// 100 is null.
    /// </summary>
    internal static int ProfilerNodeGetChildCount(Iron.ProfilerNode* a)
    {
        Iron.ProfilerNode* i;
        int v2 = 0;
        i = *(Iron.ProfilerNode**)((byte*)a + 100);
        if (i != null)
        {
            do
            {
                ++v2;
                i = *(Iron.ProfilerNode**)((byte*)i + 104);
            } while (i != null);
        }
        return v2;
    }

    /// <summary>
    /// Steps childIndex times along the sibling links with no bounds check. An index of 0 or below
    /// gives the first child. Callers must check the index against ProfilerNodeGetChildCount first,
    /// as ProfilerCardIsValidChildIndex does.
    /// </summary>
    internal static Iron.ProfilerNode* ProfilerNodeGetChildAtIndex(Iron.ProfilerNode* a, int childIndex)
    {
        uint i;
        Iron.ProfilerNode* result = *(Iron.ProfilerNode**)((byte*)a + 100);
        if (childIndex > 0)
        {
            for (i = (uint)childIndex; i > 0u; --i)
                result = *(Iron.ProfilerNode**)((byte*)result + 104);
        }
        return result;
    }

    /// <summary>
    /// The int at offset 8 counts nested entries. The performance counter is sampled only on the
    /// outermost entry, so recursive re-entry keeps the first start time.
    /// </summary>
    internal static void ProfilerNodeStartCall(Iron.ProfilerNode* a)
    {
        if (*(int*)((byte*)a + 8) == 0)
            QueryPerformanceCounter((_LARGE_INTEGER*)((byte*)a + 16));
        *(int*)((byte*)a + 8) += 1;
    }

    /// <summary>
    /// Clears the root and current node pointers, the byte flag, the 64-bit value and both
    /// counters. The root node is not created here.
    /// </summary>
    internal static Iron.Profiler* ProfilerConstruct(Iron.Profiler* a)
    {
        *(Iron.ProfilerNode**)a = null;
        *(Iron.ProfilerNode**)((byte*)a + 4) = null;
        *((byte*)a + 8) = 0;
        *(long*)((byte*)a + 16) = 0L;
        *(int*)((byte*)a + 24) = 0;
        *(int*)((byte*)a + 28) = 0;
        return a;
    }

    internal static void ProfilerDestroy(Iron.Profiler* a)
    {
    }

    /// <summary>
    /// Frees the whole tree through the root. It also clears the current pointer so it cannot point
    /// into freed nodes. ProfilerDestroy does nothing, so this call does the releasing.
    /// </summary>
    internal static void ProfilerShutdown(Iron.Profiler* a)
    {
        Iron.ProfilerNode* v2;
        v2 = *(Iron.ProfilerNode**)a;
        if (v2 != null)
        {
            ProfilerNodeShutdown(v2);
            OperatorDelete((void*)v2);
        }
        *(Iron.ProfilerNode**)a = null;
        *(Iron.ProfilerNode**)((byte*)a + 4) = null;
    }

    /// <summary>
    /// The counter at offset 28 is incremented on every push, even when there is no current node.
    /// With a current node, the section's child is found or created, becomes the new current node,
    /// and its call is started.
    /// </summary>
    internal static void ProfilerPushSection(Iron.Profiler* a, char* name)
    {
        Iron.ProfilerNode* v4;
        *(int*)((byte*)a + 28) += 1;
        Iron.ProfilerNode* v2 = *(Iron.ProfilerNode**)((byte*)a + 4);
        if (v2 != null)
        {
            v4 = ProfilerNodeGetChildWithName(v2, name);
            *(Iron.ProfilerNode**)((byte*)a + 4) = v4;
            ProfilerNodeStartCall(v4);
        }
    }

    internal static Iron.ProfilerNode* ProfilerGetRootNode(Iron.Profiler* a)
    {
        return *(Iron.ProfilerNode**)a;
    }

    /// <summary>
    /// The frame counter is read before it is incremented. With a frequency of 60, frames 0, 60 and
    /// 120 pass true to reset the worst-call data. A frequency of zero throws
    /// DivideByZeroException.
    /// </summary>
    internal static void ProfilerOnNewFrame(Iron.Profiler* a, int resetWorstCallInfoFrequency)
    {
        int v3 = (*(int*)((byte*)a + 24))++;
        ProfilerNodeOnNewFrame(*(Iron.ProfilerNode**)a, v3 % resetWorstCallInfoFrequency == 0);
    }

    /// <summary>
    /// The sections are balanced when the current node has moved back to the root, for example
    /// after each push was matched by its pop.
    /// </summary>
    internal static bool ProfilerAllSectionsEnded(Iron.Profiler* a)
    {
        return *(Iron.ProfilerNode**)a == *(Iron.ProfilerNode**)((byte*)a + 4);
    }

    internal static bool ProfilerCardIsOpen(Iron.ProfilerCard* a)
    {
        return WindowIsOpen((Iron.Window*)a);
    }

    /// <summary>
    /// Open or close is called only when the state actually changes, so repeated calls with the
    /// same value have no effect.
    /// </summary>
    internal static void ProfilerCardSetOpenness(Iron.ProfilerCard* a, bool isOpen)
    {
        if (isOpen)
        {
            if (!ProfilerCardIsOpen(a))
                ProfilerCardOpen(a);
        }
        else if (ProfilerCardIsOpen(a))
        {
            ProfilerCardClose(a);
        }
    }

    /// <summary>
    /// Descends one level in the tree. The card's node at offset 112 is replaced by its child at
    /// childIndex, and invalid indexes are ignored.
    /// </summary>
    internal static void ProfilerCardSetTopLevelProfilerNode(Iron.ProfilerCard* a, int childIndex)
    {
        if (ProfilerCardIsValidChildIndex(a, childIndex))
            *(Iron.ProfilerNode**)((byte*)a + 112) = ProfilerNodeGetChildAtIndex(*(Iron.ProfilerNode**)((byte*)a + 112), childIndex);
    }

    /// <summary>
    /// An index is valid only when it lies in [0, child count) and that child has children of its
    /// own. A leaf node therefore can never become the card's top level.
    /// </summary>
    internal static bool ProfilerCardIsValidChildIndex(Iron.ProfilerCard* a, int index)
    {
        Iron.ProfilerNode* v3;
        bool v4;
        v4 = false;
        if (index >= 0)
        {
            v3 = *(Iron.ProfilerNode**)((byte*)a + 112);
            if (index < ProfilerNodeGetChildCount(v3))
                v4 = *(Iron.ProfilerNode**)((byte*)ProfilerNodeGetChildAtIndex(v3, index) + 100) != null;
        }
        return v4;
    }

    /// <summary>
    /// Orders nodes by the 64-bit value at offset 80, largest first. The test is strict, so equal
    /// values compare false.
    /// </summary>
    internal static bool SortWorstProfilerNodesCompare(Iron.SortWorstProfilerNodes* c, Iron.ProfilerNode* a, Iron.ProfilerNode* b)
    {
        return *(long*)((byte*)a + 80) > *(long*)((byte*)b + 80);
    }

    internal static bool DebugMenuIsOpen(Iron.DebugMenu* a)
    {
        return *((byte*)a + 4) != 0;
    }

    /// <summary>
    /// Flips the open byte between 0 and 1.
    /// </summary>
    internal static void DebugMenuOnToggleOpen(Iron.DebugMenu* a)
    {
        *((byte*)a + 4) = (byte)(*((byte*)a + 4) == 0 ? 1 : 0);
    }

    /// <summary>
    /// Each direction has its own input record, 16 bytes apart starting at offset 12456. The action
    /// runs only when InputInfoSetIsPressed reports a short release.
    /// </summary>
    internal static void DebugMenuSetInputDown(Iron.DebugMenu* a, bool startInput)
    {
        if (InputInfoSetIsPressed((Iron.DebugMenu.InputInfo*)((byte*)a + 12456), startInput))
            DebugMenuMoveSelectionDown(a);
    }

    internal static void DebugMenuSetInputUp(Iron.DebugMenu* a, bool startInput)
    {
        if (InputInfoSetIsPressed((Iron.DebugMenu.InputInfo*)((byte*)a + 12472), startInput))
            DebugMenuMoveSelectionUp(a);
    }

    internal static void DebugMenuSetInputIncrement(Iron.DebugMenu* a, bool startInput)
    {
        if (InputInfoSetIsPressed((Iron.DebugMenu.InputInfo*)((byte*)a + 12488), startInput))
            DebugMenuOnInputIncrementValues(a);
    }

    internal static void DebugMenuSetInputDecrement(Iron.DebugMenu* a, bool startInput)
    {
        if (InputInfoSetIsPressed((Iron.DebugMenu.InputInfo*)((byte*)a + 12504), startInput))
            DebugMenuOnInputDecrementValues(a);
    }

    /// <summary>
    /// The item array at offset 1648 is indexed by menuItem, and each item begins with a variant,
    /// so its value is read directly.
    /// </summary>
    internal static bool DebugMenuGetItemIsEnabled(Iron.DebugMenu* a, int menuItem)
    {
        return VariantGetBool((Iron.Variant*)ItemInfoArrayAt((Iron.DebugMenu.ItemInfoArray*)((byte*)a + 1648), menuItem));
    }

    internal static int DebugMenuGetItemInt(Iron.DebugMenu* a, int menuItem)
    {
        return VariantGetInt((Iron.Variant*)ItemInfoArrayAt((Iron.DebugMenu.ItemInfoArray*)((byte*)a + 1648), menuItem));
    }

    internal static float DebugMenuGetItemFloat(Iron.DebugMenu* a, int menuItem)
    {
        return VariantGetFloat((Iron.Variant*)ItemInfoArrayAt((Iron.DebugMenu.ItemInfoArray*)((byte*)a + 1648), menuItem));
    }

    /// <summary>
    /// The selection is an item index plus a list index, where -1 means the item's own row. An item
    /// whose byte at offset 4 is zero has no list rows and moves straight to the next item.
    /// </summary>
    internal static void DebugMenuMoveSelectionDown(Iron.DebugMenu* a)
    {
        int* itemIndex = (int*)((byte*)a + 8);
        int* listItemIndex = (int*)((byte*)a + 12);
        Iron.DebugMenu.ItemList* items = (Iron.DebugMenu.ItemList*)((byte*)a + 16);

        // For an item with 3 list rows, repeated calls go -1, 0, 1, 2, and then to the next item
        // at -1.
        bool moveToNextItem = *listItemIndex == -1 && *((byte*)ItemListAt(items, *itemIndex) + 4) == 0;
        if (!moveToNextItem)
        {
            ++*listItemIndex;
            moveToNextItem = *listItemIndex >= ListItemIndexArrayLength((Iron.DebugMenu.ListItemIndexArray*)((byte*)ItemListAt(items, *itemIndex) + 8));
        }
        // The clamp keeps the last item selected at its own row when moving down past the end.
        if (moveToNextItem)
        {
            *itemIndex = Clamp(*itemIndex + 1, 0, ItemListLength(items) - 1);
            *listItemIndex = -1;
        }
    }

    /// <summary>
    /// Moving up from an item's own row goes to the previous item. When that item has list rows
    /// (its byte at offset 4 is set), its last row is selected. At item 0 the clamp keeps item 0,
    /// so its last row is selected if it has rows.
    /// </summary>
    internal static void DebugMenuMoveSelectionUp(Iron.DebugMenu* a)
    {
        int* itemIndex = (int*)((byte*)a + 8);
        int* listItemIndex = (int*)((byte*)a + 12);
        *listItemIndex -= 1;
        if (*listItemIndex < -1)
        {
            Iron.DebugMenu.ItemList* items = (Iron.DebugMenu.ItemList*)((byte*)a + 16);
            int v4 = Clamp(*itemIndex - 1, 0, ItemListLength(items) - 1);
            *itemIndex = v4;
            if (*((byte*)ItemListAt(items, v4) + 4) != 0)
                *listItemIndex = ListItemIndexArrayLength((Iron.DebugMenu.ListItemIndexArray*)((byte*)ItemListAt(items, *itemIndex) + 8)) - 1;
            else
                *listItemIndex = -1;
        }
    }

    internal static void DebugMenuOnInputIncrementValues(Iron.DebugMenu* a)
    {
        DebugMenuOnInputEdit(a, true);
    }

    internal static void DebugMenuOnInputDecrementValues(Iron.DebugMenu* a)
    {
        DebugMenuOnInputEdit(a, false);
    }

    /// <summary>
    /// Returns the value stored in the selected item's index array at the selected position, not
    /// the position itself. It returns -1 when the item's own row is selected.
    /// </summary>
    internal static int DebugMenuGetSelectedListItem(Iron.DebugMenu* a)
    {
        int result = -1;
        int selectedListItemIndex = *(int*)((byte*)a + 12);
        if (selectedListItemIndex != -1)
        {
            Iron.DebugMenu.ItemList* items = (Iron.DebugMenu.ItemList*)((byte*)a + 16);
            result = *ListItemIndexArrayAt((Iron.DebugMenu.ListItemIndexArray*)((byte*)ItemListGet(items, *(int*)((byte*)a + 8)) + 8), selectedListItemIndex);
        }
        return result;
    }

    /// <summary>
    /// A bool flips whether the edit was an increment or a decrement.
    /// </summary>
    internal static void DebugMenuOnInputEditBool(Iron.DebugMenu* a, Iron.Variant* pData)
    {
        VariantSetBool(pData, !VariantGetBool(pData));
    }

    /// <summary>
    /// Moves by exactly 1 in the requested direction and clamps only when the item is bounded. For
    /// example, 9 + 1 with bounds 0 to 9 stays 9.
    /// </summary>
    internal static void DebugMenuOnInputEditInt(Iron.DebugMenu* a, Iron.Variant* pData, bool increment, bool isBounded, int boundMin, int boundMax)
    {
        int step = 1;
        if (!increment)
            step = -step;
        int value = VariantGetInt(pData) + step;
        if (isBounded)
            value = Clamp(value, boundMin, boundMax);
        VariantSetInt(pData, value);
    }

    /// <summary>
    /// Float edits step by the item's own increment amount and have no bounds.
    /// </summary>
    internal static void DebugMenuOnInputEditFloat(Iron.DebugMenu* a, Iron.Variant* pData, bool increment, float incrementAmount)
    {
        float step;
        if (increment)
            step = incrementAmount;
        else
            step = -incrementAmount;
        VariantSetFloat(pData, VariantGetFloat(pData) + step);
    }

    internal static void ItemInfoSetStartBool(Iron.DebugMenu.ItemInfo* a, bool startValue)
    {
        VariantSetBool((Iron.Variant*)a, startValue);
    }

    internal static void ItemInfoSetStartInt(Iron.DebugMenu.ItemInfo* a, int startValue)
    {
        VariantSetInt((Iron.Variant*)a, startValue);
    }

    /// <summary>
    /// The increment used by float edits is stored beside the variant, at offset 536 of the item.
    /// </summary>
    internal static void ItemInfoSetStartFloat(Iron.DebugMenu.ItemInfo* a, float startValue, float incrementAmount)
    {
        VariantSetFloat((Iron.Variant*)a, startValue);
        *(float*)((byte*)a + 536) = incrementAmount;
    }

    /// <summary>
    /// Clears the pressed and repeating flags and constructs the timer with false.
    /// </summary>
    internal static Iron.DebugMenu.InputInfo* InputInfoConstruct(Iron.DebugMenu.InputInfo* a)
    {
        *(byte*)a = 0;
        *((byte*)a + 1) = 0;
        TimerFloatConstruct((Iron.TimerFloat*)((byte*)a + 4), false);
        return a;
    }

    internal static void InputInfoReset(Iron.DebugMenu.InputInfo* a)
    {
        TimerFloatReset((Iron.TimerFloat*)((byte*)a + 4));
    }

    /// <summary>
    /// Returns true only for a release (startInput false) while the repeat flag is clear. Any
    /// change clears the repeat flag and restarts the timer. A tap of 0.1 seconds therefore fires
    /// once on release, while a hold that already started repeating does not fire again on release.
    /// </summary>
    internal static bool InputInfoSetIsPressed(Iron.DebugMenu.InputInfo* a, bool startInput)
    {
        bool result = false;
        if (*((byte*)a + 1) == 0 && !startInput)
            result = true;
        *(bool*)a = startInput;
        *((byte*)a + 1) = 0;
        TimerFloatRestart((Iron.TimerFloat*)((byte*)a + 4));
        return result;
    }

    /// <summary>
    /// While the input is held, the first report needs more than 0.2 seconds. It then sets the
    /// repeat flag, so later reports need only more than 0.05 seconds. The timer restarts after
    /// each report.
    /// </summary>
    internal static bool InputInfoHasTheTimerFinished(Iron.DebugMenu.InputInfo* a)
    {
        Iron.TimerFloat* v2;
        float v3;
        bool result = false;
        if (*(byte*)a != 0)
        {
            if (*((byte*)a + 1) != 0)
                v3 = 0.05f;
            else
                v3 = 0.2f;
            v2 = (Iron.TimerFloat*)((byte*)a + 4);
            if (TimerFloatGetElapsed(v2) > v3)
            {
                result = true;
                *((byte*)a + 1) = 1;
                TimerFloatRestart(v2);
            }
        }
        return result;
    }

    /// <summary>
    /// Indexes at or past the mappings length give a space character.
    /// </summary>
    internal static char InputMappingsCharForIndex(int itemIndex, Iron.DebugMenu.DebugMenuInputMappings* mappings)
    {
        char result = ' ';
        if (itemIndex < InputMappingsLength(mappings))
            result = (char)*(ushort*)InputMappingsAt(mappings, itemIndex);
        return result;
    }

    /// <summary>
    /// Returns the index of the first mapping whose character matches, or -1 when none does.
    /// </summary>
    internal static int InputMappingsGetIndexForChar(char charCode, Iron.DebugMenu.DebugMenuInputMappings* mappings)
    {
        int i;
        int result = -1;
        for (i = 0; i < InputMappingsLength(mappings); ++i)
        {
            if (*(ushort*)InputMappingsAt(mappings, i) == charCode)
            {
                result = i;
                break;
            }
        }
        return result;
    }

    internal static bool DebugMenu2IsOpen(Iron.DebugMenu2* a)
    {
        return *((byte*)a + 4) != 0;
    }

    internal static void DebugMenu2ToggleIsOpen(Iron.DebugMenu2* a)
    {
        *((byte*)a + 4) = (byte)(*((byte*)a + 4) == 0 ? 1 : 0);
    }

    internal static void DebugMenu2MakeClosed(Iron.DebugMenu2* a)
    {
        *((byte*)a + 4) = 0;
    }

    /// <summary>
    /// The current page is offered as the new page's previous page before it is replaced. That only
    /// takes effect when the new page has no previous page yet and has its should-have-previous
    /// flag set.
    /// </summary>
    internal static void DebugMenu2SetCurrentPage(Iron.DebugMenu2* a, Iron.DebugMenuPage* newPage)
    {
        DebugMenuPageSetDefaultPrevPage(newPage, *(Iron.DebugMenuPage**)((byte*)a + 8));
        *(Iron.DebugMenuPage**)((byte*)a + 8) = newPage;
    }

    internal static Iron.DebugMenu2* DebugMenuPageGetOwningMenu(Iron.DebugMenuPage* a)
    {
        return *(Iron.DebugMenu2**)((byte*)a + 8);
    }

    internal static void DebugMenuPageSetShouldHavePrevPage(Iron.DebugMenuPage* a, bool shouldHavePrevPage)
    {
        *(bool*)((byte*)a + 16) = shouldHavePrevPage;
    }

    /// <summary>
    /// Only the first previous page offered is kept, so returning to a page later does not
    /// overwrite its back link.
    /// </summary>
    internal static void DebugMenuPageSetDefaultPrevPage(Iron.DebugMenuPage* a, Iron.DebugMenuPage* prevPage)
    {
        if (*(Iron.DebugMenuPage**)((byte*)a + 20) == null && *((byte*)a + 16) != 0)
            *(Iron.DebugMenuPage**)((byte*)a + 20) = prevPage;
    }

    internal static Iron.DebugMenuPage* DebugMenuPageGetPrevPage(Iron.DebugMenuPage* a)
    {
        return *(Iron.DebugMenuPage**)((byte*)a + 20);
    }

    internal static int DebugMenuPageItemCount(Iron.DebugMenuPage* a)
    {
        return PageItemArrayLength((Iron.DebugMenuPage.ItemArray*)((byte*)a + 24));
    }

    internal static Iron.DebugMenuItem2* DebugMenuPageGetItemAtIndex(Iron.DebugMenuPage* a, int itemIndex)
    {
        return *(Iron.DebugMenuItem2**)PageItemArrayAt((Iron.DebugMenuPage.ItemArray*)((byte*)a + 24), itemIndex);
    }

    /// <summary>
    /// Empties the page's item array, so the item count is 0 until items are added again.
    /// </summary>
    internal static void DebugMenuPageInvalidateCache(Iron.DebugMenuPage* a)
    {
        PageItemArrayClear((Iron.DebugMenuPage.ItemArray*)((byte*)a + 24));
    }

    /// <summary>
    /// Selecting a page makes it the owning menu's current page; the direction is not used.
    /// </summary>
    internal static void DebugMenuPageOnSelect(Iron.DebugMenuPage* a, bool forward)
    {
        DebugMenu2SetCurrentPage(*(Iron.DebugMenu2**)((byte*)a + 8), a);
    }

    internal static int DebugMenuItem2ItemHeight(Iron.DebugMenuItem2* a)
    {
        return 30;
    }

    internal static void DebugMenuItem2SetSelected(Iron.DebugMenuItem2* a)
    {
    }

    internal static Iron.Color* DebugMenuItem2GetTextColor(Iron.DebugMenuItem2* a, Iron.Color* result)
    {
        ColorFromValue(result, 135);
        return result;
    }

    /// <summary>
    /// Chooses between two fixed color values according to the bool; the value is passed through
    /// ColorFromValue.
    /// </summary>
    internal static Iron.Color* GetTextColorFromBool(Iron.Color* a, bool value)
    {
        int colorValue;
        if (!value)
            colorValue = 66;
        else
            colorValue = 50;
        ColorFromValue(a, colorValue);
        return a;
    }

    internal static void BoolDebugMenuItemConstruct(Iron.BoolDebugMenuItem* a)
    {
        DebugMenuItem2Construct((Iron.DebugMenuItem2*)a);
    }

    internal static bool BoolDebugMenuItemGetValue(Iron.BoolDebugMenuItem* a)
    {
        return *((byte*)a + 12) != 0;
    }

    internal static void BoolDebugMenuItemSetValue(Iron.BoolDebugMenuItem* a, bool value)
    {
        *(bool*)((byte*)a + 12) = value;
    }

    /// <summary>
    /// The value is a byte at offset 12, flipped between 0 and 1.
    /// </summary>
    internal static void BoolDebugMenuItemToggleValue(Iron.BoolDebugMenuItem* a)
    {
        int v1 = *((byte*)a + 12) == 0 ? 1 : 0;
        *((byte*)a + 12) = (byte)v1;
    }

    /// <summary>
    /// Selecting the item toggles it whichever direction was used.
    /// </summary>
    internal static void BoolDebugMenuItemOnSelect(Iron.BoolDebugMenuItem* a, bool forward)
    {
        BoolDebugMenuItemToggleValue(a);
    }

    /// <summary>
    /// The text color follows the current value, so the two states are shown in different colors.
    /// </summary>
    internal static Iron.Color* BoolDebugMenuItemGetTextColor(Iron.BoolDebugMenuItem* a, Iron.Color* result)
    {
        GetTextColorFromBool(result, *((byte*)a + 12) != 0);
        return result;
    }

    /// <summary>
    /// The lookup is passed to the model manager embedded at offset 4 of the font system.
    /// </summary>
    internal static Iron.Font* FontSystemGetFontWithID(Iron.FontSystem* a, int fontID)
    {
        return ModelMgrFindFontWithID((Iron.ModelMgr*)((byte*)a + 4), fontID);
    }

    internal static void DebugTextRenderConstruct(Iron.DebugTextRender* a)
    {
        StringInfoArrayConstruct((Iron.DebugTextRender.StringInfoArray*)a);
    }

    internal static void StringInfoConstruct(Iron.DebugTextRender.StringInfo* a)
    {
        QuadRenderConstruct((Iron.QuadRender*)a);
    }

    internal static void DebugTextRenderClear(Iron.DebugTextRender* a)
    {
        StringInfoArrayClear((Iron.DebugTextRender.StringInfoArray*)a);
    }

    /// <summary>
    /// Renders with column alignment turned off. The space character is passed only to fill the
    /// parameter.
    /// </summary>
    internal static void DebugTextRenderRenderString(Iron.DebugTextRender* a, int justifyStyle, Iron.Point* justifyOffset, int backdropStyle)
    {
        DebugTextRenderRenderStringEx(a, justifyStyle, justifyOffset, backdropStyle, false, ' ');
    }

    /// <summary>
    /// Same as the plain call, but column alignment is turned on with the given identifier
    /// character.
    /// </summary>
    internal static void DebugTextRenderRenderStringEx(Iron.DebugTextRender* a, int justifyStyle, Iron.Point* justifyOffset, int backdropStyle, char columnIdentifier)
    {
        DebugTextRenderRenderStringEx(a, justifyStyle, justifyOffset, backdropStyle, true, columnIdentifier);
    }

    /// <summary>
    /// The text history is embedded at offset 56 of the memory system.
    /// </summary>
    internal static void DebugMemorySystemLogTextHistory(Iron.DebugMemorySystem* a)
    {
        TextHistoryLog((Iron.DebugText.TextHistory*)((byte*)a + 56));
    }

    internal static void DebugMemorySystemSetEnabled(Iron.DebugMemorySystem* a, bool isEnabled)
    {
    }

    internal static void DebugMemorySystemSetEnabled(Iron.DebugMemorySystem* a, int block)
    {
    }
}
