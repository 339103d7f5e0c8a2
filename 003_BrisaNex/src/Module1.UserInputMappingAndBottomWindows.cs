/*
 * Manages user input bindings and small UI helper types. MapDefaults clears all 329 user input IDs
 * and refills them from a fixed table, where each ID owns a small list of device/input pairs with
 * Alt, Ctrl and Shift flags. Button, relative, absolute and point events are matched against every
 * ID's list and sent through Dispatch. Rebinding uses bookmarkedUserInput, where -1 means idle:
 * SetBookmark arms it, and the next button release is stored as a new mapping for that ID. The
 * rest of the file holds constructors, accessors and teardown helpers for geometry, info cards,
 * grid slots and bottom, name and chat windows.
 */
using Iron;
using MappingInfo = Iron.UserInputSystem.UserInputMappings.MappingInfo;

internal unsafe partial class Module1
{
    /// <summary>
    /// Upper bound for every user input loop in this file, which covers IDs 0 to 328. The highest
    /// default ID, 328, is the last valid one.
    /// </summary>
    private const int UserInputCount = 329;

    /// <summary>
    /// Rebuilds the binding table from the built-in defaults. Every ID is unmapped first, so custom
    /// bindings are dropped and each MapInput below adds to an empty list.
    /// </summary>
    internal static void MapDefaults( UserInputSystem* pThis )
    {
        for ( int id = 0; id < UserInputCount; id++ )
        {
            UnmapInput( pThis, id );
        }
        // Some IDs get two bindings. For example, IDs 6 through 11 each take inputs 56 and 184 on
        // device type 2, so either input triggers them. A per-ID list is built with room for two
        // entries (GetMaxSize).
        MapInput( pThis, 6, 2, 56 );
        MapInput( pThis, 6, 2, 184 );
        MapInput( pThis, 7, 2, 56 );
        MapInput( pThis, 7, 2, 184 );
        MapInput( pThis, 8, 2, 56 );
        MapInput( pThis, 8, 2, 184 );
        MapInput( pThis, 9, 2, 56 );
        MapInput( pThis, 9, 2, 184 );
        MapInput( pThis, 10, 2, 56 );
        MapInput( pThis, 10, 2, 184 );
        MapInput( pThis, 11, 2, 56 );
        MapInput( pThis, 11, 2, 184 );
        // The trailing flags are Alt, Ctrl and Shift, in that order. ID 12 requires Ctrl and Shift
        // with input 15. The same input can carry different modifiers for different IDs: plain 15
        // maps ID 21, and Shift+15 maps ID 22.
        MapInput( pThis, 12, 2, 15, false, true, true );
        MapInput( pThis, 315, 2, 50, false, true, true );
        MapInput( pThis, 316, 2, 205 );
        MapInput( pThis, 317, 2, 203 );
        MapInput( pThis, 318, 2, 208 );
        MapInput( pThis, 319, 2, 200 );
        MapInput( pThis, 320, 2, 52, false, true, true );
        MapInput( pThis, 321, 2, 207, false, true, true );
        MapInput( pThis, 322, 2, 201 );
        MapInput( pThis, 323, 2, 87, false, true, true );
        MapInput( pThis, 324, 2, 68, false, true, true );
        MapInput( pThis, 325, 2, 67, false, true, true );
        MapInput( pThis, 326, 2, 65, false, true, true );
        MapInput( pThis, 327, 2, 64, false, true, true );
        MapInput( pThis, 328, 2, 153, false, false, false );
        MapInput( pThis, 16, 2, 183, false, true, true );
        MapInput( pThis, 61, 2, 49 );
        MapInput( pThis, 13, 2, 44, false, true, true );
        MapInput( pThis, 14, 2, 45, false, true, true );
        MapInput( pThis, 15, 2, 183 );
        MapInput( pThis, 23, 2, 1 );
        MapInput( pThis, 24, 2, 68 );
        MapInput( pThis, 35, 2, 63 );
        MapInput( pThis, 33, 2, 61 );
        MapInput( pThis, 34, 2, 62 );
        MapInput( pThis, 25, 2, 59 );
        MapInput( pThis, 26, 2, 60 );
        // ValidateMapping compares all three flags exactly. Ctrl+64 therefore passes for ID 36 and
        // fails for ID 37, plain 64 passes for 37 only, and Ctrl+Shift+64 passes for 327.
        MapInput( pThis, 36, 2, 64, false, true, false );
        MapInput( pThis, 37, 2, 64 );
        MapInput( pThis, 42, 2, 65, false, true, false );
        MapInput( pThis, 43, 2, 65 );
        MapInput( pThis, 48, 2, 66 );
        // IDs 263 to 272 bind inputs 11 and 2 through 10 with no modifiers and are on the
        // ValidateMapping whitelist. IDs 253 to 262 bind the same inputs with Ctrl. On Ctrl+2, ID
        // 254 is checked before ID 264 because the loop runs in ascending order. ID 264 is still
        // reached if Dispatch for 254 returns false.
        MapInput( pThis, 263, 2, 11 );
        MapInput( pThis, 264, 2, 2 );
        MapInput( pThis, 265, 2, 3 );
        MapInput( pThis, 266, 2, 4 );
        MapInput( pThis, 267, 2, 5 );
        MapInput( pThis, 268, 2, 6 );
        MapInput( pThis, 269, 2, 7 );
        MapInput( pThis, 270, 2, 8 );
        MapInput( pThis, 271, 2, 9 );
        MapInput( pThis, 272, 2, 10 );
        MapInput( pThis, 253, 2, 11, false, true, false );
        MapInput( pThis, 254, 2, 2, false, true, false );
        MapInput( pThis, 255, 2, 3, false, true, false );
        MapInput( pThis, 256, 2, 4, false, true, false );
        MapInput( pThis, 257, 2, 5, false, true, false );
        MapInput( pThis, 258, 2, 6, false, true, false );
        MapInput( pThis, 259, 2, 7, false, true, false );
        MapInput( pThis, 260, 2, 8, false, true, false );
        MapInput( pThis, 261, 2, 9, false, true, false );
        MapInput( pThis, 262, 2, 10, false, true, false );
        MapInput( pThis, 21, 2, 15 );
        MapInput( pThis, 22, 2, 15, false, false, true );
        MapInput( pThis, 49, 2, 47 );
        MapInput( pThis, 50, 2, 48 );
        MapInput( pThis, 51, 2, 44 );
        MapInput( pThis, 52, 2, 45 );
        MapInput( pThis, 53, 2, 46 );
        MapInput( pThis, 54, 2, 58 );
        MapInput( pThis, 56, 2, 203 );
        MapInput( pThis, 57, 2, 205 );
        MapInput( pThis, 58, 2, 200 );
        MapInput( pThis, 59, 2, 208 );
        MapInput( pThis, 62, 2, 50 );
        MapInput( pThis, 238, 2, 25 );
        MapInput( pThis, 19, 2, 13 );
        MapInput( pThis, 20, 2, 12 );
        MapInput( pThis, 18, 2, 197 );
        MapInput( pThis, 224, 2, 57 );
        // A true first flag means the binding needs Alt held and Ctrl and Shift released.
        MapInput( pThis, 227, 2, 21, true, false, false );
        MapInput( pThis, 225, 2, 36, true, false, false );
        MapInput( pThis, 226, 2, 37 );
        MapInput( pThis, 228, 2, 22, true, false, false );
        MapInput( pThis, 229, 2, 23 );
        MapInput( pThis, 230, 2, 41 );
        MapInput( pThis, 232, 2, 41, false, true, false );
        MapInput( pThis, 233, 2, 39 );
        MapInput( pThis, 234, 2, 39, false, true, false );
        MapInput( pThis, 235, 2, 38 );
        MapInput( pThis, 236, 2, 24, true, false, false );
        MapInput( pThis, 237, 2, 38, true, false, false );
        MapInput( pThis, 244, 2, 34, true, false, false );
        MapInput( pThis, 245, 2, 31, true, false, false );
        MapInput( pThis, 246, 2, 46, true, false, false );
        MapInput( pThis, 247, 2, 48, true, false, false );
        MapInput( pThis, 248, 2, 19, true, false, false );
        MapInput( pThis, 249, 2, 33, true, false, false );
        MapInput( pThis, 250, 2, 22, true, false, false );
        MapInput( pThis, 251, 2, 47, true, false, false );
        MapInput( pThis, 252, 2, 30, true, false, false );
        // IDs 0, 1 and 5 bind device type 1 inputs 0 to 2. IDs 2, 3 and 4 bind device type 0
        // inputs 0 to 2. IDs 2 to 4 are whitelisted in ValidateMapping, so their presses pass with
        // any modifiers held.
        MapInput( pThis, 0, 1, 0 );
        MapInput( pThis, 1, 1, 1 );
        MapInput( pThis, 5, 1, 2 );
        MapInput( pThis, 2, 0, 0 );
        MapInput( pThis, 3, 0, 1 );
        MapInput( pThis, 4, 0, 2 );
        MapInput( pThis, 273, 2, 16 );
        MapInput( pThis, 274, 2, 17 );
        MapInput( pThis, 275, 2, 18 );
        MapInput( pThis, 276, 2, 19 );
        MapInput( pThis, 277, 2, 20 );
        MapInput( pThis, 278, 2, 30 );
        MapInput( pThis, 279, 2, 31 );
        MapInput( pThis, 280, 2, 32 );
        MapInput( pThis, 281, 2, 33 );
        MapInput( pThis, 282, 2, 34 );
        MapInput( pThis, 283, 2, 16, false, true, false );
        MapInput( pThis, 284, 2, 17, false, true, false );
        MapInput( pThis, 285, 2, 18, false, true, false );
        MapInput( pThis, 286, 2, 19, false, true, false );
        MapInput( pThis, 287, 2, 20, false, true, false );
        MapInput( pThis, 288, 2, 30, false, true, false );
        MapInput( pThis, 289, 2, 31, false, true, false );
        MapInput( pThis, 290, 2, 32, false, true, false );
        MapInput( pThis, 291, 2, 33, false, true, false );
        MapInput( pThis, 292, 2, 34, false, true, false );
        // Shift-only bindings reuse inputs bound elsewhere. For example, 33 alone maps ID 281,
        // Ctrl+33 maps ID 291, and Shift+33 maps ID 77.
        MapInput( pThis, 77, 2, 33, false, false, true );
        MapInput( pThis, 79, 2, 19, false, false, true );
        MapInput( pThis, 114, 2, 31, false, false, true );
        MapInput( pThis, 69, 2, 49, false, false, true );
    }

    /// <summary>
    /// Overload for a binding that requires no modifiers; it passes false for all three flags.
    /// </summary>
    internal static void MapInput( UserInputSystem* pThis, int id, int deviceType, int deviceInputID )
    {
        AddMapping( GetUserInputMappings( &pThis->userInputMappings, id ), deviceType, deviceInputID, false, false, false );
    }

    internal static void MapInput( UserInputSystem* pThis, int id, int deviceType, int deviceInputID, bool isAltDown, bool isCtrlDown, bool isShiftDown )
    {
        AddMapping( GetUserInputMappings( &pThis->userInputMappings, id ), deviceType, deviceInputID, isAltDown, isCtrlDown, isShiftDown );
    }

    /// <summary>
    /// Empties the mapping list of one ID. MapDefaults relies on this before adding defaults.
    /// </summary>
    internal static void UnmapInput( UserInputSystem* pThis, int id )
    {
        ClearMappings( GetUserInputMappings( &pThis->userInputMappings, id ) );
    }

    /// <summary>
    /// The method has two modes chosen by bookmarkedUserInput. A pending rebind captures the input,
    /// and otherwise the input is dispatched to every ID bound to it.
    /// </summary>
    internal static void HandleButtonEvent( UserInputSystem* pThis, int deviceType, int deviceInputID, bool isDown )
    {
        // Capture happens on release only. A press during rebinding is ignored, and the binding
        // is made from the key that is let go.
        if ( pThis->bookmarkedUserInput != -1 && !isDown )
        {
            // Modifiers are read at release time, so the new binding records whatever Alt, Ctrl
            // and Shift state is held when the key is let go. The mapping is added to the ID's
            // list and does not replace it.
            bool isAltDown = IsAltDown();
            bool isCtrlDown = IsCtrlDown();
            bool isShiftDown = IsShiftDown();
            AddMapping( GetUserInputMappings( &pThis->userInputMappings, pThis->bookmarkedUserInput ), deviceType, deviceInputID, isAltDown, isCtrlDown, isShiftDown );
            // Returning the bookmark to -1 sends the next event through normal dispatch instead of
            // capturing it again.
            pThis->bookmarkedUserInput = -1;
            ClearAllBookmarks( pThis );
        }
        else if ( pThis->bookmarkedUserInput == -1 )
        {
            for ( int i = 0; i < UserInputCount; i++ )
            {
                MappingInfo* pInfo = FindMapping( GetUserInputMappings( &pThis->userInputMappings, i ), deviceType, deviceInputID );
                // An ID is skipped when its stored down state already equals isDown. A repeated
                // press on an input that is already down, or a release of one already up, is not
                // dispatched again.
                if ( pInfo == null || IsDown( GetUserInputStatus( pThis, i ) ) == isDown )
                {
                    continue;
                }
                // The modifier check applies only to presses. A release always goes through, so an
                // input pressed with Ctrl still gets its release even if Ctrl was let go first.
                if ( isDown && !ValidateMapping( pThis, i, pInfo ) )
                {
                    continue;
                }
                SetDown( GetUserInputStatus( pThis, i ), isDown );
                // A true result from Dispatch ends the scan, so lower-numbered IDs sharing the
                // same input take precedence. A false result lets the same event reach later IDs.
                if ( Dispatch( pThis, GetUserInputStatus( pThis, i ), pInfo ) )
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Adds the delta to every ID bound to this device input. There is no modifier check or
    /// down-state filter, and Dispatch's result does not stop the loop.
    /// </summary>
    internal static void HandleRelativeEvent( UserInputSystem* pThis, int deviceType, int deviceInputID, float deltaValue )
    {
        for ( int i = 0; i < UserInputCount; i++ )
        {
            MappingInfo* pInfo = FindMapping( GetUserInputMappings( &pThis->userInputMappings, i ), deviceType, deviceInputID );
            if ( pInfo != null )
            {
                AddDelta( GetUserInputStatus( pThis, i ), deltaValue );
                Dispatch( pThis, GetUserInputStatus( pThis, i ), pInfo );
            }
        }
    }

    /// <summary>
    /// Uses the same fan-out as HandleRelativeEvent, but overwrites each bound ID's status with an
    /// absolute percentage instead of accumulating.
    /// </summary>
    internal static void HandleAbsoluteEvent( UserInputSystem* pThis, int deviceType, int deviceInputID, float absoluteValue )
    {
        for ( int i = 0; i < UserInputCount; i++ )
        {
            MappingInfo* pInfo = FindMapping( GetUserInputMappings( &pThis->userInputMappings, i ), deviceType, deviceInputID );
            if ( pInfo != null )
            {
                SetAbsolutePercent( GetUserInputStatus( pThis, i ), absoluteValue );
                Dispatch( pThis, GetUserInputStatus( pThis, i ), pInfo );
            }
        }
    }

    /// <summary>
    /// Passes the pad point by pointer to every bound ID's status before dispatching, with no
    /// modifier check.
    /// </summary>
    internal static void HandlePointEvent( UserInputSystem* pThis, int deviceType, int deviceInputID, Point* padValue )
    {
        for ( int i = 0; i < UserInputCount; i++ )
        {
            MappingInfo* pInfo = FindMapping( GetUserInputMappings( &pThis->userInputMappings, i ), deviceType, deviceInputID );
            if ( pInfo != null )
            {
                SetPadValue( GetUserInputStatus( pThis, i ), padValue );
                Dispatch( pThis, GetUserInputStatus( pThis, i ), pInfo );
            }
        }
    }

    internal static void ClearMappings( UserInputSystem.UserInputMappings* pThis )
    {
        ClearAll( &pThis->userInputInfo );
    }

    /// <summary>
    /// Copies the five mapping fields and returns pThis, so the call can be chained like an
    /// assignment.
    /// </summary>
    internal static MappingInfo* Assign( MappingInfo* pThis, MappingInfo* rhs )
    {
        pThis->device = rhs->device;
        pThis->deviceInputID = rhs->deviceInputID;
        pThis->isAltDown = rhs->isAltDown;
        pThis->isCtrlDown = rhs->isCtrlDown;
        pThis->isShiftDown = rhs->isShiftDown;
        return pThis;
    }

    internal static bool HasMapping( UserInputSystem.UserInputMappings* pThis, int device, int deviceInputID )
    {
        return FindMapping( pThis, device, deviceInputID ) != null;
    }

    /// <summary>
    /// Scans the first GetSize entries and returns the first one matching device and input ID, or
    /// null. Modifier flags are ignored, so if one list holds two entries on the same input, only
    /// the earlier one is ever returned.
    /// </summary>
    internal static MappingInfo* FindMapping( UserInputSystem.UserInputMappings* pThis, int device, int deviceInputID )
    {
        MappingInfo* result = null;
        for ( int i = 0; i < GetSize( &pThis->userInputInfo ); i++ )
        {
            MappingInfo* info = GetAt( &pThis->userInputInfo, i );
            if ( info->device == device && info->deviceInputID == deviceInputID )
            {
                result = info;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// gamePadIndex is not passed on. Every pad event becomes device type 5 with the pad index as
    /// the input ID.
    /// </summary>
    internal static void OnPadUpdate( UserInputSystem.UpdateFunctor* pThis, int iGamePad, int iPad, Point* padValue )
    {
        HandlePointEvent( pThis->self, 5, iPad, padValue );
    }

    /// <summary>
    /// XInput buttons arrive as device type 3 keyed by buttonIndex. The controller index is
    /// dropped, so all controllers share the same bindings.
    /// </summary>
    internal static void OnXInputButton( UserInputSystem.InternalXInputUpdateCallback* pThis, int gamePadIndex, int buttonIndex, bool isButtonDown )
    {
        HandleButtonEvent( pThis->self, 3, buttonIndex, isButtonDown );
    }

    /// <summary>
    /// XInput axes arrive as absolute events on device type 4 keyed by axisIndex, again without the
    /// controller index.
    /// </summary>
    internal static void OnXInputAxis( UserInputSystem.InternalXInputUpdateCallback* pThis, int gamePadIndex, int axisIndex, float axisPercentage )
    {
        HandleAbsoluteEvent( pThis->self, 4, axisIndex, axisPercentage );
    }

    /// <summary>
    /// Listed IDs are accepted with any modifiers held. Every other ID is accepted only when held
    /// Alt, Ctrl and Shift all match the mapping's flags, so a plain binding does not fire while
    /// Shift is held.
    /// </summary>
    internal static bool ValidateMapping( UserInputSystem* pThis, int userInputID, MappingInfo* mapping )
    {
        switch ( userInputID )
        {
        case 2:
        case 3:
        case 4:
        case 70:
        case 74:
        case 80:
        case 81:
        case 82:
        case 83:
        case 84:
        case 85:
        case 263:
        case 264:
        case 265:
        case 266:
        case 267:
        case 268:
        case 269:
        case 270:
        case 271:
        case 272:
            return true;
        }
        bool isAltDown = IsAltDown();
        bool isCtrlDown = IsCtrlDown();
        bool isShiftDown = IsShiftDown();
        return ( mapping->isAltDown == isAltDown )
            && ( mapping->isCtrlDown == isCtrlDown )
            && ( mapping->isShiftDown == isShiftDown );
    }

    /// <summary>
    /// Arms capture so that HandleButtonEvent binds the next button release to this ID. Passing -1
    /// disarms capture.
    /// </summary>
    internal static void SetBookmark( UserInputSystem* pThis, int id )
    {
        pThis->bookmarkedUserInput = id;
    }

    internal static bool HasBookmark( UserInputSystem* pThis )
    {
        return pThis->bookmarkedUserInput != -1;
    }

    /// <summary>
    /// Treats the press as forward, so the result is positive whenever the chosen amount is
    /// positive.
    /// </summary>
    internal static float AmountPressed( ButtonPressAmount* pThis )
    {
        return AmountPressed( pThis, true );
    }

    /// <summary>
    /// Converts the press type to a direction with IsForwardPress and defers to the bool overload.
    /// </summary>
    internal static float AmountPressed( ButtonPressAmount* pThis, int pressType )
    {
        return AmountPressed( pThis, IsForwardPress( pressType ) );
    }

    /// <summary>
    /// Chooses withShift or withoutShift by the Shift state at call time, then negates the value
    /// for a backward press. For example, withoutShift 0.5 with Shift up and a backward press
    /// returns -0.5.
    /// </summary>
    internal static float AmountPressed( ButtonPressAmount* pThis, bool isForward )
    {
        float f;
        if ( IsShiftDown() )
        {
            f = pThis->withShift;
        }
        else
        {
            f = pThis->withoutShift;
        }
        float result = f;
        if ( !isForward )
        {
            result = -f;
        }
        return result;
    }

    /// <summary>
    /// The list is a two-slot inline array starting at items. Both slots are constructed, but size
    /// starts at 0, so neither counts as a mapping until added. loc is unused.
    /// </summary>
    internal static MappingInfoList* ConstructMappingInfoList( MappingInfoList* pThis, FileLocation* loc )
    {
        pThis->size = 0;
        MappingInfo* item = &pThis->items;
        for ( int i = 0; i < 2; i++ )
        {
            ConstructMappingInfo( item + i );
        }
        return pThis;
    }

    internal static void DestroyMappingInfoList( MappingInfoList* pThis )
    {
    }

    internal static int GetSize( MappingInfoList* pThis )
    {
        return pThis->size;
    }

    /// <summary>
    /// A constant 2, matching the two slots built in ConstructMappingInfoList.
    /// </summary>
    internal static int GetMaxSize( MappingInfoList* pThis )
    {
        return 2;
    }

    /// <summary>
    /// Only resets size. The slot contents remain but are ignored, because readers such as
    /// FindMapping stop at GetSize.
    /// </summary>
    internal static void ClearAll( MappingInfoList* pThis )
    {
        pThis->size = 0;
    }

    internal static void DestroyMappings( UserInputSystem.UserInputMappings* pThis )
    {
    }

    /// <summary>
    /// Writes pThis plus rhs into result and leaves pThis unchanged. For example, 3x4 plus 1x2
    /// gives 4x6 in result.
    /// </summary>
    internal static Size* Add( Size* pThis, Size* result, Size* rhs )
    {
        result->width = rhs->width + pThis->width;
        result->height = rhs->height + pThis->height;
        return result;
    }

    /// <summary>
    /// Subtracts a size from a point into result. For example, point (10,5) minus size 3x2 gives
    /// (7,3), and pThis is unchanged.
    /// </summary>
    internal static Point* Subtract( Point* pThis, Point* result, Size* rhs )
    {
        result->x = pThis->x - rhs->width;
        result->y = pThis->y - rhs->height;
        return result;
    }

    internal static bool AreEqual( Point* pThis, Point* rhs )
    {
        bool result = false;
        if ( ( pThis->x == rhs->x ) && ( pThis->y == rhs->y ) )
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Exact negation of AreEqual: true when either coordinate differs.
    /// </summary>
    internal static bool AreNotEqual( Point* pThis, Point* rhs )
    {
        return ( ( pThis->x != rhs->x ) || ( pThis->y != rhs->y ) );
    }

    /// <summary>
    /// Adds in place and returns pThis, unlike Add, which writes to a separate result.
    /// </summary>
    internal static Point* AddTo( Point* pThis, Point* rhs )
    {
        pThis->x = pThis->x + rhs->x;
        pThis->y = pThis->y + rhs->y;
        return pThis;
    }

    internal static Point* AddTo( Point* pThis, Size* rhs )
    {
        pThis->x = pThis->x + rhs->width;
        pThis->y = pThis->y + rhs->height;
        return pThis;
    }

    internal static ScreenButtonInternals.HasRefArea* ConstructHasRefArea( ScreenButtonInternals.HasRefArea* pThis, bool value )
    {
        pThis->value = value;
        return pThis;
    }

    internal static bool IsOn( StatefulBoolScreenButton* pThis )
    {
        return pThis->isOn;
    }

    /// <summary>
    /// Chooses the on or off brush from isOn at call time, so the result follows later state
    /// changes.
    /// </summary>
    internal static Brush* GetCurrentBrush( StatefulBoolScreenButton* pThis )
    {
        Brush* result;
        if ( pThis->isOn )
        {
            result = GetBrush( &pThis->onBrush );
        }
        else
        {
            result = GetBrush( &pThis->offBrush );
        }
        return result;
    }

    /// <summary>
    /// Always returns 0.
    /// </summary>
    internal static float GetLineCoord( Prim2D.LineCoordGenerator* pThis )
    {
        return 0.0f;
    }

    internal static WindowPainter.BrushStateParams* ConstructBrushStateParams( WindowPainter.BrushStateParams* pThis, bool isEnabled, bool isFocused, bool isForcedCursorOver )
    {
        pThis->isEnabled = isEnabled;
        pThis->isFocused = isFocused;
        pThis->isForcedCursorOver = isForcedCursorOver;
        return pThis;
    }

    internal static InfoCardStringInfo.IconAndValue* ConstructIconAndValue( InfoCardStringInfo.IconAndValue* pThis )
    {
        pThis->value = 0;
        pThis->division = 0.0f;
        pThis->brushType = 0;
        pThis->color.red = 0.0f;
        pThis->color.green = 0.0f;
        pThis->color.blue = 0.0f;
        pThis->color.alpha = 0.0f;
        return pThis;
    }

    internal static InfoCardRenderInfo* ConstructInfoCardRenderInfo( InfoCardRenderInfo* pThis, Point* topLeft, float alpha, bool isPainting, Size* pContentSize )
    {
        pThis->topLeft = *topLeft;
        pThis->alpha = alpha;
        pThis->isPainting = isPainting;
        pThis->contentSize = *pContentSize;
        return pThis;
    }

    internal static float GetAlpha( InfoCardRenderInfo* pThis )
    {
        return pThis->alpha;
    }

    /// <summary>
    /// Scales only the alpha channel by the card's alpha. A card alpha of 0.5 on a color alpha of
    /// 0.8 gives 0.4, while red, green and blue are copied unchanged.
    /// </summary>
    internal static Color* ApplyAlpha( InfoCardRenderInfo* pThis, Color* result, Color* color )
    {
        float a = pThis->alpha;
        result->red = color->red;
        result->green = color->green;
        result->blue = color->blue;
        result->alpha = color->alpha * a;
        return result;
    }

    internal static Color* GetTextColor( InfoCardRenderInfo* pThis, Color* result )
    {
        // Passes the card's alpha to the resource color lookup so that text fades with the card.
        GetResourceColor( result, 135, pThis->alpha );
        return result;
    }

    /// <summary>
    /// The default state uses -1 for sample and type and null for icon and name.
    /// </summary>
    internal static DetailedInfoCardContext.GameStatistics* ConstructGameStatistics( DetailedInfoCardContext.GameStatistics* pThis )
    {
        pThis->sample = -1;
        pThis->type = -1;
        pThis->icon = null;
        pThis->name = null;
        return pThis;
    }

    internal static DetailedInfoCardContext.GameStatistics* ConstructGameStatistics( DetailedInfoCardContext.GameStatistics* pThis, int sample, int type, Brush* icon, char* name )
    {
        pThis->sample = sample;
        pThis->type = type;
        pThis->icon = icon;
        pThis->name = name;
        return pThis;
    }

    /// <summary>
    /// Defaults the three indices to -1 and isFullScreen to true.
    /// </summary>
    internal static DetailedInfoCardContext.PlayerInfoCardInfo* ConstructPlayerInfoCardInfo( DetailedInfoCardContext.PlayerInfoCardInfo* pThis )
    {
        pThis->context = -1;
        pThis->playerIndex = -1;
        pThis->resource = -1;
        pThis->isFullScreen = true;
        return pThis;
    }

    internal static DetailedInfoCardContext.PlayerInfoCardInfo* ConstructPlayerInfoCardInfo( DetailedInfoCardContext.PlayerInfoCardInfo* pThis, int context, int playerIndex, int resource, bool _isFullScreen )
    {
        pThis->context = context;
        pThis->playerIndex = playerIndex;
        pThis->resource = resource;
        pThis->isFullScreen = _isFullScreen;
        return pThis;
    }

    /// <summary>
    /// The default constructor zeroes only gridCoord. planetModuleIndex and planetClassIndex are
    /// not written here.
    /// </summary>
    internal static UserInputGrid.BuildPlanetModuleSlot* ConstructBuildPlanetModuleSlot( UserInputGrid.BuildPlanetModuleSlot* pThis )
    {
        pThis->gridCoord.x = 0;
        pThis->gridCoord.y = 0;
        return pThis;
    }

    internal static UserInputGrid.BuildPlanetModuleSlot* ConstructBuildPlanetModuleSlot( UserInputGrid.BuildPlanetModuleSlot* pThis, Point* gridPoint, int id0, int id1 )
    {
        pThis->gridCoord = *gridPoint;
        pThis->planetModuleIndex = id0;
        pThis->planetClassIndex = id1;
        return pThis;
    }

    /// <summary>
    /// As with the planet module slot, only gridCoord is zeroed, and ucsIndex and ucsAbility are
    /// not written.
    /// </summary>
    internal static UserInputGrid.UpgradeCapitalShipAbilitySlot* ConstructUpgradeCapitalShipAbilitySlot( UserInputGrid.UpgradeCapitalShipAbilitySlot* pThis )
    {
        pThis->gridCoord.x = 0;
        pThis->gridCoord.y = 0;
        return pThis;
    }

    internal static UserInputGrid.UpgradeCapitalShipAbilitySlot* ConstructUpgradeCapitalShipAbilitySlot( UserInputGrid.UpgradeCapitalShipAbilitySlot* pThis, Point* gridPoint, int id0, int abilityIndex )
    {
        pThis->gridCoord = *gridPoint;
        pThis->ucsIndex = id0;
        pThis->ucsAbility = abilityIndex;
        return pThis;
    }

    internal static void* GetUserData( TextListItem* pThis )
    {
        return pThis->userData;
    }

    internal static bool IsSelectable( TextListItem* pThis )
    {
        return pThis->selectable;
    }

    internal static GalaxyInfoWindow.ShowScenarioDescription* ConstructShowScenarioDescription( GalaxyInfoWindow.ShowScenarioDescription* pThis, bool value )
    {
        pThis->value = value;
        return pThis;
    }

    internal static PlanetDetailsInfoCard.ShowDescriptions* ConstructShowDescriptions( PlanetDetailsInfoCard.ShowDescriptions* pThis, bool value )
    {
        pThis->value = value;
        return pThis;
    }

    internal static void DestroyScreenWindow( ScreenWindow* pThis )
    {
        // Releases child windows through the Window base view of the screen window.
        RemoveAndDestroyChildren( (Window*)pThis );
    }

    internal static void FinalizeUserInputGridDef( UserInputGridDef* pThis )
    {
        BrushRef* brush = &pThis->brush;
        // Releases the brush id held inside the definition's brush reference.
        ReleaseBrushId( &brush->id );
    }

    internal static void Noop()
    {
    }

    internal static Rectangle* GetRect( BottomUserInputGridWindow* pThis, Rectangle* result )
    {
        *result = *GetWindowRect( (Window*)pThis );
        return result;
    }

    /// <summary>
    /// Forwards the cursor event to the embedded grid and reports it as handled whatever the grid
    /// did.
    /// </summary>
    internal static bool FireCursorEvent( BottomUserInputGridWindow* pThis, Point* cursorCoord, int cursorInput )
    {
        FireCursorEvent( &pThis->grid, cursorCoord, cursorInput );
        return true;
    }

    /// <summary>
    /// Forwards cursor movement to the grid and always returns true.
    /// </summary>
    internal static bool CursorMoved( BottomUserInputGridWindow* pThis, Point* cursorCoord )
    {
        CursorMoved( &pThis->grid, cursorCoord );
        return true;
    }

    internal static void DestroyBottomPictureWindow( BottomPictureWindow* pThis )
    {
        RemoveAndDestroyChildren( (Window*)pThis );
    }

    internal static void Initialize( BottomEntityInfoWindow* pThis, InfoCardRenderInfo* infoCard, int type )
    {
        // Fills in the subtype from GetDefaultSubType for the given type before calling the full
        // Initialize.
        Initialize( pThis, infoCard, type, GetDefaultSubType( type ) );
    }

    internal static bool HandleBroadcast( BottomEntityInfoWindow* pThis )
    {
        return false;
    }

    /// <summary>
    /// Each call pairs a number (3, 4, 5) with an index (0, 1, 2) and the matching resource brush,
    /// in that order.
    /// </summary>
    internal static void SetupResourceButtons( BottomEntityInfoWindow* pThis )
    {
        SetButtonBrush( pThis, 3, 0, GetBrush( &pThis->resource0Brush ) );
        SetButtonBrush( pThis, 4, 1, GetBrush( &pThis->resource1Brush ) );
        SetButtonBrush( pThis, 5, 2, GetBrush( &pThis->resource2Brush ) );
    }

    internal static void DestroyRenderInfo( InfoCardRenderInfo* pInfo )
    {
    }

    internal static void DestroyCategoryButtonDef( BottomGameEventCategoryButton.Def* pThis )
    {
        DestroyText( &pThis->text );
    }

    /// <summary>
    /// A null window passes a null definition to DestroyFrom instead of dereferencing pThis.
    /// </summary>
    internal static void DestroyFrom( BottomWindow* pThis, WindowDefs* defs )
    {
        WindowDef* wd;
        if ( pThis != null )
        {
            wd = &pThis->def;
        }
        else
        {
            wd = null;
        }
        DestroyFrom( defs, wd );
    }

    internal static void DestroyGridWindow( BottomWindow* pThis )
    {
        DestroyGridWindow( &pThis->gridWindow );
    }

    internal static void DestroyFrom( ChangeNameWindow* pThis, WindowDefs* defs )
    {
        WindowDef* wd;
        if ( pThis != null )
        {
            wd = &pThis->def;
        }
        else
        {
            wd = null;
        }
        DestroyFrom( defs, wd );
    }

    /// <summary>
    /// Input is managed only while the window is active. ManagesRender below uses the same test.
    /// </summary>
    internal static bool ManagesInput( ChangeNameWindow* pThis )
    {
        return IsActive( (Window*)pThis );
    }

    internal static bool ManagesRender( ChangeNameWindow* pThis )
    {
        return IsActive( (Window*)pThis );
    }

    /// <summary>
    /// Closes the window only when the detached entity is the one this window edits. detachType is
    /// not used.
    /// </summary>
    internal static void OnEntityDetached( ChangeNameWindow* pThis, Entity* pEntity, int detachType )
    {
        if ( pThis->entity == pEntity )
        {
            CloseWindow( pThis );
        }
    }

    internal static void FinalizeChatWindowDef( ChatWindowDef* pThis )
    {
    }

    /// <summary>
    /// Tears down the custom list through its TextList base.
    /// </summary>
    internal static void DestroyCustomTextList( ChatWindow.CustomTextList* pThis )
    {
        DestroyTextList( (TextList*)pThis );
    }

    internal static void FinalizeAreasDef( ChatWindowDef.AreasDef* pThis )
    {
    }

    internal static void FinalizeChatParser( ChatParser* pThis )
    {
        // Destroys the channel the parser holds.
        DestroyChannel( &pThis->channel );
    }
}
