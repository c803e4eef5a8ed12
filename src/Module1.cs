/*
 * Manipulates native memory laid out in 32-bit slots, reaching fields by fixed int or byte
 * offsets. Most helpers fill, copy or shift ranges of 4-byte pointer slots for three element
 * types, using memmove_s or per-slot stores. VideoInformation records are 24 bytes wide and go
 * through AssignVideoInfo one record at a time. The tag-returning methods carry no data and exist
 * only so callers can pick among overloads by parameter type. Native authoring callbacks reach
 * managed code through a GCHandle kept as a 32-bit int: AllocateGcHandle creates it with no
 * target, SetGcHandleTarget attaches the receiver, the Relay methods and GetGcHandleTarget read it
 * back, and FreeGcHandle releases it and zeroes the slot. The remaining methods read or set OLE
 * date-time, drive-info, content-info, node-list and dynamic-array fields and tear those
 * structures down.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the 4-byte value stored at _Val into _Count consecutive slots starting at _First, so
    /// every slot ends up holding the same pointer. allocator and both tags are never read.
    /// </summary>
    internal static unsafe void FillOniInputPointers(tagOniInput** _First, uint _Count, tagOniInput** _Val, NativeCopyHelperD* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        tagOniInput** current;
        uint remaining = _Count;
        current = _First;
        // Without this guard the do-while would run once for a zero count, and the unsigned
        // remaining would wrap from 0 to uint.MaxValue and keep writing.
        if (0u < _Count)
        {
            do
            {
                *((int*)current) = *((int*)_Val);
                remaining = remaining - 1u;
                // Steps by the 32-bit pointer width; every pointer slot in this file is 4 bytes
                // wide.
                current = (tagOniInput**)((nint)current + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Returns a default tag whose value is never read; its type alone selects the scalar-pointer
    /// overloads, such as FillUshortPointers. first and last are not used.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetScalarIteratorTag(ushort*** first, ushort*** last)
    {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Same count-based fill as FillOniInputPointers, for ushort pointer slots: with _Count 3, the
    /// value at _Val lands at _First, _First+4 and _First+8.
    /// </summary>
    internal static unsafe void FillUshortPointers(ushort** _First, uint _Count, ushort** _Val, NativeCopyHelperE* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        ushort** current;
        uint remaining = _Count;
        current = _First;
        if (0u < _Count)
        {
            do
            {
                *((int*)current) = *((int*)_Val);
                remaining = remaining - 1u;
                current = (ushort**)((nint)current + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Returns an empty non-scalar tag, which selects overloads such as
    /// MoveVideoInfosBackwardNonscalar that assign VideoInformation records one by one instead of
    /// moving raw bytes.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetNonscalarIteratorTag(VideoInformation** first, VideoInformation** last)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Empty body: no slot in [_First, _Last) is touched, and nothing the slots point to is
    /// released.
    /// </summary>
    internal static unsafe void DestroySceneInfoRange(tagSceneInfo** _First, tagSceneInfo** _Last, NativeCopyHelperC* _Al, std._Scalar_ptr_iterator_tag pointerCategory)
    {
    }

    /// <summary>
    /// Copies the pointer slots in [_First, _Last) to _Dest with one memmove_s and returns the slot
    /// just past the last one written. Example: _Last 12 bytes beyond _First gives count 3 and
    /// byteCount 12, so the result is _Dest+12.
    /// </summary>
    internal static unsafe tagSceneInfo** CopySceneInfoRange(tagSceneInfo** _First, tagSceneInfo** _Last, tagSceneInfo** _Dest, NativeCopyHelperC* _Al)
    {
        int byteCount;
        // Dividing the byte distance by 4 gives the slot count; a trailing partial slot would be
        // dropped.
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        // The end address is computed before the copy, so an empty range returns _Dest unchanged.
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            // The destination size passed is exactly byteCount, so memmove_s checks the copy only
            // against itself; its memmove behaviour keeps overlapping ranges correct.
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (tagSceneInfo**)end;
    }

    /// <summary>
    /// Iterator-pair form of the fill: stores the value at _Val in every 4-byte slot from _First up
    /// to, but not including, _Last. _Last must lie a whole number of 4-byte steps past _First,
    /// because the loop stops only on equality.
    /// </summary>
    internal static unsafe void FillSceneInfoRange(tagSceneInfo** _First, tagSceneInfo** _Last, tagSceneInfo** _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *((int*)_First) = *((int*)_Val);
                _First = (tagSceneInfo**)((nint)_First + 4);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Returns an empty move tag whose type selects the MoveSceneInfosBackward overload; the
    /// iterator is not read.
    /// </summary>
    internal static unsafe std._Undefined_move_tag GetUndefinedMoveTagSceneInfo(tagSceneInfo*** iterator)
    {
        std._Undefined_move_tag tag = default(std._Undefined_move_tag);
        return tag;
    }

    /// <summary>
    /// Shifts [_First, _Last) so that the block ends at _Dest, which marks the end of the
    /// destination, and returns the new start. Example: 2 slots with _Dest at address D give
    /// byteCount 8 and a result of D-8. Because memmove_s is used, the move stays correct when the
    /// ranges overlap, as when a gap is opened inside one array.
    /// </summary>
    internal static unsafe tagSceneInfo** MoveSceneInfosBackward(tagSceneInfo** _First, tagSceneInfo** _Last, tagSceneInfo** _Dest, std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        tagSceneInfo** start;
        int count = (int)(((nint)_Last - (nint)_First) / 4);
        byteCount = count * 4;
        // The start is derived from the destination end, unlike the copy helpers, which begin
        // writing at _Dest.
        start = (tagSceneInfo**)((nint)_Dest - byteCount);
        if (count > 0)
        {
            memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return start;
    }

    /// <summary>
    /// Empty body: neither the tagOniInput slots nor their targets are released.
    /// </summary>
    internal static unsafe void DestroyOniInputRange(tagOniInput** _First, tagOniInput** _Last, NativeCopyHelperD* _Al, std._Scalar_ptr_iterator_tag pointerCategory)
    {
    }

    /// <summary>
    /// Same single memmove_s copy as CopySceneInfoRange, for tagOniInput slots; returns _Dest plus
    /// (_Last-_First) bytes.
    /// </summary>
    internal static unsafe tagOniInput** CopyOniInputRange(tagOniInput** _First, tagOniInput** _Last, tagOniInput** _Dest, NativeCopyHelperD* _Al)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (tagOniInput**)end;
    }

    /// <summary>
    /// Unwraps an iterator into the raw slot pointer stored at _It.
    /// </summary>
    internal static unsafe tagOniInput** DerefOniInputIterator(tagOniInput*** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Fills every 4-byte slot in [_First, _Last) with the value at _Val. Equal pointers mean an
    /// empty range, and nothing is written.
    /// </summary>
    internal static unsafe void FillOniInputRange(tagOniInput** _First, tagOniInput** _Last, tagOniInput** _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *((int*)_First) = *((int*)_Val);
                _First = (tagOniInput**)((nint)_First + 4);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Returns the tag pointer it was given; first and last are not read, so the only effect is to
    /// mark the random-access category for overload selection.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GetRandomAccessTagOniInput(std.random_access_iterator_tag* tag, tagOniInput*** first, tagOniInput*** last)
    {
        return tag;
    }

    /// <summary>
    /// Empty move tag for tagOniInput ranges, used only for its type.
    /// </summary>
    internal static unsafe std._Undefined_move_tag GetUndefinedMoveTagOniInput(tagOniInput*** iterator)
    {
        std._Undefined_move_tag tag = default(std._Undefined_move_tag);
        return tag;
    }

    /// <summary>
    /// Backward move for tagOniInput slots: the block ends at _Dest, and the returned start is
    /// _Dest minus 4 times the slot count.
    /// </summary>
    internal static unsafe tagOniInput** MoveOniInputsBackward(tagOniInput** _First, tagOniInput** _Last, tagOniInput** _Dest, std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        tagOniInput** start;
        int count = (int)(((nint)_Last - (nint)_First) / 4);
        byteCount = count * 4;
        start = (tagOniInput**)((nint)_Dest - byteCount);
        if (count > 0)
        {
            memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return start;
    }

    /// <summary>
    /// Empty body for ushort pointer ranges: nothing is released.
    /// </summary>
    internal static unsafe void DestroyUshortRange(ushort** _First, ushort** _Last, NativeCopyHelperE* _Al, std._Scalar_ptr_iterator_tag pointerCategory)
    {
    }

    /// <summary>
    /// Copies ushort pointer slots with memmove_s and returns the end of the written range.
    /// </summary>
    internal static unsafe ushort** CopyUshortRange(ushort** _First, ushort** _Last, ushort** _Dest, NativeCopyHelperE* _Al)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (ushort**)end;
    }

    /// <summary>
    /// Returns the ushort pointer-slot address stored at _It.
    /// </summary>
    internal static unsafe ushort** DerefUshortIterator(ushort*** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Fills [_First, _Last) of ushort pointer slots with the value at _Val.
    /// </summary>
    internal static unsafe void FillUshortRange(ushort** _First, ushort** _Last, ushort** _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *((int*)_First) = *((int*)_Val);
                _First = (ushort**)((nint)_First + 4);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Returns the given tag pointer unchanged; the iterators are not read.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GetRandomAccessTagUshort(std.random_access_iterator_tag* tag, ushort*** first, ushort*** last)
    {
        return tag;
    }

    /// <summary>
    /// Empty move tag for ushort pointer ranges.
    /// </summary>
    internal static unsafe std._Undefined_move_tag GetUndefinedMoveTagUshort(ushort*** iterator)
    {
        std._Undefined_move_tag tag = default(std._Undefined_move_tag);
        return tag;
    }

    /// <summary>
    /// Backward memmove_s shift of ushort pointer slots ending at _Dest. Example: 5 slots move 20
    /// bytes, and the result is _Dest-20.
    /// </summary>
    internal static unsafe ushort** MoveUshortsBackward(ushort** _First, ushort** _Last, ushort** _Dest, std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        ushort** start;
        int count = (int)(((nint)_Last - (nint)_First) / 4);
        byteCount = count * 4;
        start = (ushort**)((nint)_Dest - byteCount);
        if (count > 0)
        {
            memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return start;
    }

    /// <summary>
    /// Empty body: the 24-byte records in the range receive no per-record teardown.
    /// </summary>
    internal static unsafe void DestroyVideoInfoRange(VideoInformation* _First, VideoInformation* _Last, NativeCopyHelperF* _Al, std._Nonscalar_ptr_iterator_tag pointerCategory)
    {
    }

    /// <summary>
    /// Returns the VideoInformation pointer stored at _It.
    /// </summary>
    internal static unsafe VideoInformation* DerefVideoInfoIterator(VideoInformation** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Assigns *_Val to each record in [_First, _Last) through AssignVideoInfo rather than a raw
    /// byte copy, stepping 24 bytes, the record size every VideoInformation helper here assumes.
    /// _Last must lie a whole number of records past _First.
    /// </summary>
    internal static unsafe void FillVideoInfoRange(VideoInformation* _First, VideoInformation* _Last, VideoInformation* _Val)
    {
        if (_First != _Last)
        {
            do
            {
                AssignVideoInfo(_First, _Val);
                _First = (VideoInformation*)((nint)_First + 24);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Echoes the given tag pointer; first and last are not read.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GetRandomAccessTagVideoInfo(std.random_access_iterator_tag* tag, VideoInformation** first, VideoInformation** last)
    {
        return tag;
    }

    /// <summary>
    /// Empty move tag selecting the VideoInformation backward-move overload.
    /// </summary>
    internal static unsafe std._Undefined_move_tag GetUndefinedMoveTagVideoInfo(VideoInformation** iterator)
    {
        std._Undefined_move_tag tag = default(std._Undefined_move_tag);
        return tag;
    }

    /// <summary>
    /// Moves the records in [_First, _Last) so that they end at _Dest, copying from the last record
    /// toward the first. This order means a destination that overlaps the source's tail is read
    /// before it is overwritten. Example: _First F, _Last F+48, _Dest F+72 give offset 24; record
    /// F+24 goes to F+48, then F goes to F+24, and the result is F+24.
    /// </summary>
    internal static unsafe VideoInformation* MoveVideoInfosBackward(VideoInformation* _First, VideoInformation* _Last, VideoInformation* _Dest, std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        VideoInformation* source;
        int offset;
        // Dividing by 24 and multiplying back rounds the span down to whole records before
        // subtracting it from _Dest.
        VideoInformation* start = (VideoInformation*)((nint)_Dest - ((nint)_Last - (nint)_First) / 24 * 24);
        source = _Last;
        if (_First != _Last)
        {
            // Each destination sits a fixed distance past its source, so a single moving pointer
            // drives the loop.
            offset = (int)((nint)_Dest - (nint)_Last);
            do
            {
                source = (VideoInformation*)((nint)source - 24);
                AssignVideoInfo((VideoInformation*)(offset + (nint)source), source);
            } while (source != _First);
        }
        return start;
    }

    /// <summary>
    /// Copy-constructs *_Val into the storage at _Ptr; a null _Ptr is skipped but still counts as
    /// success. The constructed flag is set only after CopyConstructVideoInfo returns, so if that
    /// call throws, the finally block passes the storage to the two-pointer delete and the
    /// exception then continues outward. allocator is not read.
    /// </summary>
    internal static unsafe void ConstructVideoInfo(NativeCopyHelperF* allocator, VideoInformation* _Ptr, VideoInformation* _Val)
    {
        VideoInformation* target;
        void* memory = (void*)_Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructVideoInfo(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Reached only when the copy construction threw. The two-pointer delete shown
                // below has an empty body.
                delete((void*)target, memory);
            }
        }
    }

    /// <summary>
    /// Empty body: the record at _Ptr is not torn down.
    /// </summary>
    internal static unsafe void DestroyVideoInfo(NativeCopyHelperF* allocator, VideoInformation* _Ptr)
    {
    }

    /// <summary>
    /// Returns the pointer stored at _It; the base-type tag only selects this overload.
    /// </summary>
    internal static unsafe tagSceneInfo** DerefSceneInfoIterator(tagSceneInfo*** _It, std._Unchanged_checked_iterator_base_type_tag baseTypeCategory)
    {
        return *_It;
    }

    /// <summary>
    /// Count-based fill of tagSceneInfo pointer slots with the value at _Val; a zero _Count writes
    /// nothing.
    /// </summary>
    internal static unsafe void FillSceneInfoCount(tagSceneInfo** _First, uint _Count, tagSceneInfo** _Val)
    {
        tagSceneInfo** current;
        uint remaining = _Count;
        current = _First;
        if (0u < _Count)
        {
            do
            {
                *((int*)current) = *((int*)_Val);
                remaining = remaining - 1u;
                current = (tagSceneInfo**)((nint)current + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Count-based fill of tagOniInput pointer slots; zero writes nothing.
    /// </summary>
    internal static unsafe void FillOniInputCount(tagOniInput** _First, uint _Count, tagOniInput** _Val)
    {
        tagOniInput** current;
        uint remaining = _Count;
        current = _First;
        if (0u < _Count)
        {
            do
            {
                *((int*)current) = *((int*)_Val);
                remaining = remaining - 1u;
                current = (tagOniInput**)((nint)current + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Count-based fill of ushort pointer slots; zero writes nothing.
    /// </summary>
    internal static unsafe void FillUshortCount(ushort** _First, uint _Count, ushort** _Val)
    {
        ushort** current;
        uint remaining = _Count;
        current = _First;
        if (0u < _Count)
        {
            do
            {
                *((int*)current) = *((int*)_Val);
                remaining = remaining - 1u;
                current = (ushort**)((nint)current + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Checked-iterator variant with the same memmove_s copy and end-pointer result as
    /// CopySceneInfoRange; the tags and _Al are not read.
    /// </summary>
    internal static unsafe tagSceneInfo** CopySceneInfoRangeChecked(tagSceneInfo** _First, tagSceneInfo** _Last, tagSceneInfo** _Dest, NativeCopyHelperC* _Al, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (tagSceneInfo**)end;
    }

    /// <summary>
    /// Scalar-tagged form of the backward memmove_s shift: the result is _Dest minus 4 times the
    /// slot count.
    /// </summary>
    internal static unsafe tagSceneInfo** MoveSceneInfosBackwardScalar(tagSceneInfo** _First, tagSceneInfo** _Last, tagSceneInfo** _Dest, std.random_access_iterator_tag iteratorCategory, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        tagSceneInfo** start;
        int count = (int)(((nint)_Last - (nint)_First) / 4);
        byteCount = count * 4;
        start = (tagSceneInfo**)((nint)_Dest - byteCount);
        if (count > 0)
        {
            memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return start;
    }

    /// <summary>
    /// Checked-iterator copy of tagOniInput slots; returns _Dest plus the copied bytes.
    /// </summary>
    internal static unsafe tagOniInput** CopyOniInputRangeChecked(tagOniInput** _First, tagOniInput** _Last, tagOniInput** _Dest, NativeCopyHelperD* _Al, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (tagOniInput**)end;
    }

    /// <summary>
    /// Returns the pointer stored at _It; the tag only selects this overload.
    /// </summary>
    internal static unsafe tagOniInput** DerefOniInputIterator(tagOniInput*** _It, std._Unchanged_checked_iterator_base_type_tag baseTypeCategory)
    {
        return *_It;
    }

    /// <summary>
    /// Scalar-tagged backward shift of tagOniInput slots that end at _Dest.
    /// </summary>
    internal static unsafe tagOniInput** MoveOniInputsBackwardScalar(tagOniInput** _First, tagOniInput** _Last, tagOniInput** _Dest, std.random_access_iterator_tag iteratorCategory, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        tagOniInput** start;
        int count = (int)(((nint)_Last - (nint)_First) / 4);
        byteCount = count * 4;
        start = (tagOniInput**)((nint)_Dest - byteCount);
        if (count > 0)
        {
            memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return start;
    }

    /// <summary>
    /// Checked-iterator copy of ushort pointer slots, returning the end of the written range.
    /// </summary>
    internal static unsafe ushort** CopyUshortRangeChecked(ushort** _First, ushort** _Last, ushort** _Dest, NativeCopyHelperE* _Al, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (ushort**)end;
    }

    /// <summary>
    /// Returns the pointer stored at _It; the tag is not read.
    /// </summary>
    internal static unsafe ushort** DerefUshortIterator(ushort*** _It, std._Unchanged_checked_iterator_base_type_tag baseTypeCategory)
    {
        return *_It;
    }

    /// <summary>
    /// Scalar-tagged backward shift of ushort pointer slots, returning the new start.
    /// </summary>
    internal static unsafe ushort** MoveUshortsBackwardScalar(ushort** _First, ushort** _Last, ushort** _Dest, std.random_access_iterator_tag iteratorCategory, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        ushort** start;
        int count = (int)(((nint)_Last - (nint)_First) / 4);
        byteCount = count * 4;
        start = (ushort**)((nint)_Dest - byteCount);
        if (count > 0)
        {
            memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return start;
    }

    /// <summary>
    /// Returns the VideoInformation pointer stored at _It; the tag only selects this overload.
    /// </summary>
    internal static unsafe VideoInformation* DerefVideoInfoIterator(VideoInformation** _It, std._Unchanged_checked_iterator_base_type_tag baseTypeCategory)
    {
        return *_It;
    }

    /// <summary>
    /// Non-scalar counterpart of MoveVideoInfosBackward, with the same back-to-front
    /// AssignVideoInfo loop and return value. The scalar pointer-slot versions use memmove_s
    /// instead, because these records are assigned one at a time.
    /// </summary>
    internal static unsafe VideoInformation* MoveVideoInfosBackwardNonscalar(VideoInformation* _First, VideoInformation* _Last, VideoInformation* _Dest, std.random_access_iterator_tag iteratorCategory, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        VideoInformation* source;
        int offset;
        VideoInformation* start = (VideoInformation*)((nint)_Dest - ((nint)_Last - (nint)_First) / 24 * 24);
        source = _Last;
        if (_First != _Last)
        {
            offset = (int)((nint)_Dest - (nint)_Last);
            do
            {
                source = (VideoInformation*)((nint)source - 24);
                AssignVideoInfo((VideoInformation*)(offset + (nint)source), source);
            } while (source != _First);
        }
        return start;
    }

    /// <summary>
    /// Same guarded copy construction as ConstructVideoInfo, without the allocator parameter; a
    /// null _Ptr is skipped.
    /// </summary>
    internal static unsafe void ConstructVideoInfoAt(VideoInformation* _Ptr, VideoInformation* _Val)
    {
        VideoInformation* target;
        void* memory = (void*)_Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructVideoInfo(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, memory);
            }
        }
    }

    /// <summary>
    /// Empty body: the record is not torn down.
    /// </summary>
    internal static unsafe void DestroyVideoInfoAt(VideoInformation* _Ptr)
    {
    }

    /// <summary>
    /// Returns the tag pointer unchanged; the iterator is not read.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GetRandomAccessTagSceneInfo(std.random_access_iterator_tag* tag, tagSceneInfo*** iterator)
    {
        return tag;
    }

    /// <summary>
    /// Random-access, range-checked form of the tagSceneInfo count fill; the tags are not read.
    /// </summary>
    internal static unsafe void FillSceneInfoCounted(tagSceneInfo** _First, uint _Count, tagSceneInfo** _Val, std.random_access_iterator_tag iteratorCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        tagSceneInfo** current;
        uint remaining = _Count;
        current = _First;
        if (0u < _Count)
        {
            do
            {
                *((int*)current) = *((int*)_Val);
                remaining = remaining - 1u;
                current = (tagSceneInfo**)((nint)current + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Echoes the tag pointer for tagOniInput iterators.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GetRandomAccessTagOniInputIter(std.random_access_iterator_tag* tag, tagOniInput*** iterator)
    {
        return tag;
    }

    /// <summary>
    /// Count fill of tagOniInput slots; the tags are ignored and a zero count writes nothing.
    /// </summary>
    internal static unsafe void FillOniInputCounted(tagOniInput** _First, uint _Count, tagOniInput** _Val, std.random_access_iterator_tag iteratorCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        tagOniInput** current;
        uint remaining = _Count;
        current = _First;
        if (0u < _Count)
        {
            do
            {
                *((int*)current) = *((int*)_Val);
                remaining = remaining - 1u;
                current = (tagOniInput**)((nint)current + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Echoes the tag pointer for ushort pointer iterators.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GetRandomAccessTagUshortIter(std.random_access_iterator_tag* tag, ushort*** iterator)
    {
        return tag;
    }

    /// <summary>
    /// Count fill of ushort pointer slots; the tags are ignored.
    /// </summary>
    internal static unsafe void FillUshortCounted(ushort** _First, uint _Count, ushort** _Val, std.random_access_iterator_tag iteratorCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        ushort** current;
        uint remaining = _Count;
        current = _First;
        if (0u < _Count)
        {
            do
            {
                *((int*)current) = *((int*)_Val);
                remaining = remaining - 1u;
                current = (ushort**)((nint)current + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// memmove_s copy of tagSceneInfo slots, returning _Dest plus the byte count; _Al is not read.
    /// </summary>
    internal static unsafe tagSceneInfo** CopySceneInfoRangeAlloc(tagSceneInfo** _First, tagSceneInfo** _Last, tagSceneInfo** _Dest, NativeCopyHelperC* _Al)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (tagSceneInfo**)end;
    }

    /// <summary>
    /// memmove_s copy of tagOniInput slots, returning the end of the written range.
    /// </summary>
    internal static unsafe tagOniInput** CopyOniInputRangeAlloc(tagOniInput** _First, tagOniInput** _Last, tagOniInput** _Dest, NativeCopyHelperD* _Al)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (tagOniInput**)end;
    }

    /// <summary>
    /// memmove_s copy of ushort pointer slots, returning the end of the written range.
    /// </summary>
    internal static unsafe ushort** CopyUshortRangeAlloc(ushort** _First, ushort** _Last, ushort** _Dest, NativeCopyHelperE* _Al)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (ushort**)end;
    }

    /// <summary>
    /// Forward-iterator form of the backward move: it decrements _Last and _Dest together by 24
    /// bytes, assigns each record, and returns the final _Dest, which is the start of the written
    /// block. With an empty range nothing is assigned, and _Dest comes back unchanged.
    /// </summary>
    internal static unsafe VideoInformation* MoveVideoInfosBackwardForward(VideoInformation* _First, VideoInformation* _Last, VideoInformation* _Dest, std.forward_iterator_tag iteratorCategory, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        if (_First != _Last)
        {
            do
            {
                _Last = (VideoInformation*)((nint)_Last - 24);
                _Dest = (VideoInformation*)((nint)_Dest - 24);
                AssignVideoInfo(_Dest, _Last);
            } while (_Last != _First);
        }
        return _Dest;
    }

    /// <summary>
    /// Count fill that advances _First and _Count in place instead of working on copies; the result
    /// is the same.
    /// </summary>
    internal static unsafe void FillSceneInfoCounted(tagSceneInfo** _First, uint _Count, tagSceneInfo** _Val, std._Range_checked_iterator_tag checkedCategory)
    {
        if (0u < _Count)
        {
            do
            {
                *((int*)_First) = *((int*)_Val);
                _Count = _Count - 1u;
                _First = (tagSceneInfo**)((nint)_First + 4);
            } while (_Count > 0u);
        }
    }

    /// <summary>
    /// Same in-place count fill for tagOniInput slots.
    /// </summary>
    internal static unsafe void FillOniInputCounted(tagOniInput** _First, uint _Count, tagOniInput** _Val, std._Range_checked_iterator_tag checkedCategory)
    {
        if (0u < _Count)
        {
            do
            {
                *((int*)_First) = *((int*)_Val);
                _Count = _Count - 1u;
                _First = (tagOniInput**)((nint)_First + 4);
            } while (_Count > 0u);
        }
    }

    /// <summary>
    /// Same in-place count fill for ushort pointer slots.
    /// </summary>
    internal static unsafe void FillUshortCounted(ushort** _First, uint _Count, ushort** _Val, std._Range_checked_iterator_tag checkedCategory)
    {
        if (0u < _Count)
        {
            do
            {
                *((int*)_First) = *((int*)_Val);
                _Count = _Count - 1u;
                _First = (ushort**)((nint)_First + 4);
            } while (_Count > 0u);
        }
    }

    /// <summary>
    /// Scalar-tagged memmove_s copy of tagSceneInfo slots; returns _Dest plus 4 times the count.
    /// </summary>
    internal static unsafe tagSceneInfo** CopySceneInfoRangeForward(tagSceneInfo** _First, tagSceneInfo** _Last, tagSceneInfo** _Dest, NativeCopyHelperC* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (tagSceneInfo**)end;
    }

    /// <summary>
    /// Scalar-tagged memmove_s copy of tagOniInput slots, returning the end of the written range.
    /// </summary>
    internal static unsafe tagOniInput** CopyOniInputRangeForward(tagOniInput** _First, tagOniInput** _Last, tagOniInput** _Dest, NativeCopyHelperD* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (tagOniInput**)end;
    }

    /// <summary>
    /// Scalar-tagged memmove_s copy of ushort pointer slots, returning the end of the written
    /// range.
    /// </summary>
    internal static unsafe ushort** CopyUshortRangeForward(ushort** _First, ushort** _Last, ushort** _Dest, NativeCopyHelperE* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
    {
        int byteCount;
        uint count = (uint)(((nint)_Last - (nint)_First) / 4);
        byteCount = (int)(unchecked(count * 4u));
        nint end = (nint)byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (ushort**)end;
    }

    /// <summary>
    /// The two-pointer delete called on the construct helpers' failure path; its body is empty.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// Converts the SYSTEMTIME at systimeSrc into the double at the start of the COleDateTime and
    /// returns the int result of SystemTimeToOleDate. The status field at byte 8 is not written
    /// here.
    /// </summary>
    internal static unsafe int ConvertFromSystemTime(ATL.COleDateTime* dateTime, _SYSTEMTIME* systimeSrc)
    {
        return SystemTimeToOleDate(systimeSrc, (double*)dateTime);
    }

    /// <summary>
    /// Turns an HRESULT into an MFC exception: the single code compared here goes to
    /// AfxThrowMemoryException, and any other value, success codes included, goes to
    /// AfxThrowOleException. Nothing here checks for success, so every hr passed in leads to a
    /// throw call.
    /// </summary>
    internal static void ThrowIfOleFailed(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// The status is the int at byte offset 8, right after the 8-byte date value.
    /// </summary>
    internal static unsafe void SetOleDateTimeStatus(ATL.COleDateTime* dateTime, ATL.COleDateTime.DateTimeStatus status)
    {
        *((int*)dateTime + 2) = (int)status;
    }

    /// <summary>
    /// Zeroes both the date double and the status int, then returns the same pointer so calls can
    /// be chained.
    /// </summary>
    internal static unsafe ATL.COleDateTime* ResetOleDateTime(ATL.COleDateTime* dateTime)
    {
        *((double*)dateTime) = 0.0d;
        *((int*)dateTime + 2) = 0;
        return dateTime;
    }

    /// <summary>
    /// Empty body: nothing is sent to callback, and progressInfo is not read.
    /// </summary>
    internal static unsafe void ReportProgressInfo(IDiscAuthoringServerCallback* callback, uint progress, uint remainTime, DISC_AUTHORING_PROGRESS_INFO* progressInfo)
    {
    }

    /// <summary>
    /// Empty body: progress and remainTime go nowhere.
    /// </summary>
    internal static unsafe void ReportProgress(IDiscAuthoringServerCallback* callback, uint progress, uint remainTime, DISC_AUTHORING_PROGRESS_INFO* progressInfo)
    {
    }

    /// <summary>
    /// Empty body: result is not forwarded.
    /// </summary>
    internal static unsafe void ReportFinalResult(IDiscAuthoringServerCallback* callback, DISC_AUTHORINGSERVER_RESULT result)
    {
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ReportSignal(IDiscAuthoringServerCallback* callback)
    {
    }

    /// <summary>
    /// Empty body: writeSize is not forwarded.
    /// </summary>
    internal static unsafe void ReportWriteSize(IDiscAuthoringServerCallback* callback, long writeSize)
    {
    }

    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ReportRemainingTime(IDiscAuthoringServerCallback* callback, uint progress, uint remainTime)
    {
    }

    /// <summary>
    /// Recovers the managed receiver: the second 32-bit slot of callbackImpl holds a GCHandle as an
    /// int, which is converted back, and its Target is cast to IAuthoringServerCallbackRef. The
    /// native result is cast to AuthoringServerResult unchanged, so both enums need matching
    /// values. A zero slot makes the GCHandle conversion throw, and a null Target throws when the
    /// method is called.
    /// </summary>
    internal static unsafe void RelayAuthoringFailed(ExporterWrapper.CIAuthoringServerCallbackImpl* callbackImpl, DISC_AUTHORINGSERVER_RESULT result)
    {
        nint handlePointer = new IntPtr(*((int*)callbackImpl + 1));
        GCHandle handle = (GCHandle)handlePointer;
        ((ExporterWrapper.IAuthoringServerCallbackRef)handle.Target).AuthoringFailed((ExporterWrapper.AuthoringServerResult)result);
    }

    /// <summary>
    /// Same handle lookup as RelayAuthoringFailed, forwarding AuthoringAborted.
    /// </summary>
    internal static unsafe void RelayAuthoringAborted(ExporterWrapper.CIAuthoringServerCallbackImpl* callbackImpl)
    {
        nint handlePointer = new IntPtr(*((int*)callbackImpl + 1));
        GCHandle handle = (GCHandle)handlePointer;
        ((ExporterWrapper.IAuthoringServerCallbackRef)handle.Target).AuthoringAborted();
    }

    /// <summary>
    /// Same handle lookup, forwarding AuthoringCompleted.
    /// </summary>
    internal static unsafe void RelayAuthoringCompleted(ExporterWrapper.CIAuthoringServerCallbackImpl* callbackImpl)
    {
        nint handlePointer = new IntPtr(*((int*)callbackImpl + 1));
        GCHandle handle = (GCHandle)handlePointer;
        ((ExporterWrapper.IAuthoringServerCallbackRef)handle.Target).AuthoringCompleted();
    }

    /// <summary>
    /// Forwards writeSize unchanged through the handle stored in the second slot.
    /// </summary>
    internal static unsafe void RelayDirectRecordingWritingProgress(ExporterWrapper.CIAuthoringServerCallbackImpl* callbackImpl, long writeSize)
    {
        nint handlePointer = new IntPtr(*((int*)callbackImpl + 1));
        GCHandle handle = (GCHandle)handlePointer;
        ((ExporterWrapper.IAuthoringServerCallbackRef)handle.Target).DirectRecordingWritingProgress(writeSize);
    }

    /// <summary>
    /// Forwards progress and remainTime unchanged to the managed receiver.
    /// </summary>
    internal static unsafe void RelayDirectRecordingFinalizingProgress(ExporterWrapper.CIAuthoringServerCallbackImpl* callbackImpl, uint progress, uint remainTime)
    {
        nint handlePointer = new IntPtr(*((int*)callbackImpl + 1));
        GCHandle handle = (GCHandle)handlePointer;
        ((ExporterWrapper.IAuthoringServerCallbackRef)handle.Target).DirectRecordingFinalizingProgress(progress, remainTime);
    }

    /// <summary>
    /// Same handle lookup, forwarding AuthoringStopped.
    /// </summary>
    internal static unsafe void RelayAuthoringStopped(ExporterWrapper.CIAuthoringServerCallbackImpl* callbackImpl)
    {
        nint handlePointer = new IntPtr(*((int*)callbackImpl + 1));
        GCHandle handle = (GCHandle)handlePointer;
        ((ExporterWrapper.IAuthoringServerCallbackRef)handle.Target).AuthoringStopped();
    }

    /// <summary>
    /// Same handle lookup, forwarding BdjOnTheFlyRecordingReady.
    /// </summary>
    internal static unsafe void RelayBdjOnTheFlyRecordingReady(ExporterWrapper.CIAuthoringServerCallbackImpl* callbackImpl)
    {
        nint handlePointer = new IntPtr(*((int*)callbackImpl + 1));
        GCHandle handle = (GCHandle)handlePointer;
        ((ExporterWrapper.IAuthoringServerCallbackRef)handle.Target).BdjOnTheFlyRecordingReady();
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its IntPtr as a 32-bit int in the
    /// holder's first slot; SetGcHandleTarget attaches the receiver later. The handle stays
    /// allocated until FreeGcHandle releases it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe GcHandleHolder* AllocateGcHandle(GcHandleHolder* holder)
    {
        IntPtr handlePointer = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *((int*)holder) = handlePointer.ToInt32();
        return holder;
    }

    /// <summary>
    /// Frees the handle in the first slot and then zeroes the slot. A later call on the same holder
    /// converts a zero IntPtr, which GCHandle rejects with an exception.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(GcHandleHolder* holder)
    {
        nint handlePointer = new IntPtr(*((int*)holder));
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *((int*)holder) = 0;
    }

    /// <summary>
    /// Replaces the Target of the existing handle, so the stored handle value stays the same while
    /// the receiver changes. A normal handle keeps its target from being collected until the target
    /// is replaced or the handle is freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe GcHandleHolder* SetGcHandleTarget(GcHandleHolder* holder, ExporterWrapper.IAuthoringServerCallbackRef target)
    {
        nint handlePointer = new IntPtr(*((int*)holder));
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
        return holder;
    }

    /// <summary>
    /// Casts the handle's Target to IAuthoringServerCallbackRef; the result is null if no target
    /// has been set.
    /// </summary>
    internal static unsafe ExporterWrapper.IAuthoringServerCallbackRef GetGcHandleTarget(GcHandleHolder* holder)
    {
        nint handlePointer = new IntPtr(*((int*)holder));
        GCHandle handle = (GCHandle)handlePointer;
        return (ExporterWrapper.IAuthoringServerCallbackRef)handle.Target;
    }

    /// <summary>
    /// The drive name starts at byte 4 and is read as UTF-16 units.
    /// </summary>
    internal static unsafe ushort* GetDriveInfoNamePointer(DiscAuthoringServerDriveInfo* driveInfo)
    {
        return (ushort*)((nint)driveInfo + 4);
    }

    /// <summary>
    /// Reads the int at index 131, which is byte offset 524.
    /// </summary>
    internal static unsafe uint GetDriveInfoFlags(DiscAuthoringServerDriveInfo* driveInfo)
    {
        return (uint)(*((int*)driveInfo + 131));
    }

    internal static unsafe void ClearVideoDataNodes(VideoData* videoData)
    {
        // Head of a singly linked chain kept in int slot 43; each node's first slot links to the
        // next node.
        __POSITION* position = (__POSITION*)*((int*)videoData + 43);
        if (position != null)
        {
            do
            {
                __POSITION* current = position;
                // The next link is read before the current node's payload is deleted.
                position = (__POSITION*)*((int*)position);
                // Deletes the pointer held in the node's third slot. The node memory itself is not
                // freed in this loop.
                delete(*((int*)current + 2));
            } while (position != null);
        }
        VideoNodeList.CNode* node = (VideoNodeList.CNode*)*((int*)videoData + 42 + 1);
        if (node != null)
        {
            do
            {
                node = (VideoNodeList.CNode*)*((int*)node);
            } while (node != null);
        }
        *((int*)videoData + 42 + 3) = 0;
        *((int*)videoData + 42 + 4) = 0;
        *((int*)videoData + 42 + 2) = 0;
        *((int*)videoData + 42 + 1) = 0;
        // By this point slots 43 to 46 are zeroed, so the head is null and a later walk finds no
        // nodes. The value in slot 47 is then handed to FreeNodeBlocks before that slot is cleared
        // as well.
        FreeNodeBlocks(*((int*)videoData + 42 + 5));
        *((int*)videoData + 42 + 5) = 0;
    }

    /// <summary>
    /// Writes duration as the 8-byte value at byte offset 64.
    /// </summary>
    internal static unsafe void SetContentDuration(CHDDVideoContentInfo* contentInfo, long duration)
    {
        *((long*)contentInfo + 8) = duration;
    }

    /// <summary>
    /// The date-time value sits at byte offset 72 and is set through AssignValueHolder rather than
    /// a raw store.
    /// </summary>
    internal static unsafe void SetContentDateTime(CHDDVideoContentInfo* contentInfo, ValueHolder* dateTime)
    {
        AssignValueHolder((ValueHolder*)((nint)contentInfo + 72), dateTime);
    }

    /// <summary>
    /// The video system is stored as an int at byte offset 76.
    /// </summary>
    internal static unsafe void SetContentVideoSystem(CHDDVideoContentInfo* contentInfo, DISC_VIDEO_SYSTEM videoSystem)
    {
        *(int*)((nint)contentInfo + 76) = (int)videoSystem;
    }

    /// <summary>
    /// Runs DestroyVideoData first, then frees the memory only when bit 0 of flags is set. Example:
    /// flags 1 destroys and deletes, while flags 0 only destroys. The same pointer is returned in
    /// both cases.
    /// </summary>
    internal static unsafe void* DisposeVideoData(VideoData* videoData, uint flags)
    {
        DestroyVideoData(videoData);
        if ((flags & 1u) != 0u)
        {
            delete((void*)videoData);
        }
        return (void*)videoData;
    }

    /// <summary>
    /// Sets the iterator's first slot to the list itself and its second slot to the value in the
    /// list's second slot, then returns the iterator.
    /// </summary>
    internal static unsafe NodeList.iterator* InitIxIteratorFrom(NodeList* list, NodeList.iterator* iterator)
    {
        *((int*)iterator + 1) = *((int*)list + 1);
        *((int*)iterator) = (int)list;
        return iterator;
    }

    /// <summary>
    /// Returns the list's third 32-bit slot as the size.
    /// </summary>
    internal static unsafe uint GetIxSize(NodeList* list)
    {
        return (uint)(*((int*)list + 2));
    }

    /// <summary>
    /// Zeroes both slots, leaving an iterator with no owning list.
    /// </summary>
    internal static unsafe NodeList.iterator* ResetIxIterator(NodeList.iterator* iterator)
    {
        *((int*)iterator) = 0;
        *((int*)iterator + 1) = 0;
        return iterator;
    }

    /// <summary>
    /// Both iterators must share the same non-zero owner in their first slot; otherwise
    /// _invalid_parameter_noinfo invokes the CRT invalid-parameter handler. The method returns true
    /// when the second slots differ and false when they match. The U1 marshalling returns the bool
    /// as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameIxPosition(NodeList.const_iterator* iterator, NodeList.const_iterator* _Right)
    {
        uint owner = (uint)(*((int*)iterator));
        if (owner == 0 || (int)owner != *((int*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        bool differs = (*((int*)iterator + 1) != *((int*)_Right + 1)) ? true : false;
        return differs;
    }

    /// <summary>
    /// Zeroes slots 1 to 3 and leaves slot 0 untouched. DisposeDynamicArray treats slot 1 as the
    /// buffer start and slot 2 as the end of the live range.
    /// </summary>
    internal static unsafe DynamicArray* InitDynamicArray(DynamicArray* array)
    {
        *((int*)array + 1) = 0;
        *((int*)array + 2) = 0;
        *((int*)array + 3) = 0;
        return array;
    }

    /// <summary>
    /// Destroys the elements in [slot 1, slot 2) through DestroyDynamicArrayRange, then deletes the
    /// buffer at slot 1, then zeroes all three slots. Elements are torn down before their buffer is
    /// freed. With a zero start nothing is destroyed or deleted, so a second call only zeroes the
    /// slots again.
    /// </summary>
    internal static unsafe void DisposeDynamicArray(DynamicArray* array)
    {
        uint first;
        first = (uint)(*((int*)array + 1));
        if (first != 0)
        {
            DestroyDynamicArrayRange(array, first, *((int*)array + 2));
            delete(*((int*)array + 1));
        }
        *((int*)array + 1) = 0;
        *((int*)array + 2) = 0;
        *((int*)array + 3) = 0;
    }

    /// <summary>
    /// A node's value begins at byte offset 12.
    /// </summary>
    internal static unsafe int* GetNodeValuePointer(NodeChain._Node* _Pnode)
    {
        return (int*)((nint)_Pnode + 12);
    }
}
