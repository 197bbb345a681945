using System;
using System.IO.MemoryMappedFiles;

namespace QuadaRen.Base
{
    /// <summary>
    /// Publishes the main process ID via a memory-mapped file.
    /// </summary>
    public static class MainProcessIdPublisher
    {
        public const string MapName = "QuadaRen_MainProcessInfo";
        /// <summary>
        /// The map holds a single uint, the process id at offset 0.
        /// </summary>
        public const long MapSize = sizeof(uint);

        private static MemoryMappedFile? _mmf;
        private static MemoryMappedViewAccessor? _accessor;

        /// <summary>
        /// Creates the shared memory-mapped file and writes the current process ID.
        /// </summary>
        public static void Start()
        {
            // Environment.ProcessId is non-negative, so the cast keeps its value.
            uint pid = (uint)Environment.ProcessId;

            // An existing map with this name is opened instead of created, and its id is
            // overwritten.
            _mmf = MemoryMappedFile.CreateOrOpen(MapName, MapSize, MemoryMappedFileAccess.ReadWrite);
            _accessor = _mmf.CreateViewAccessor(0, MapSize, MemoryMappedFileAccess.Write);
            _accessor.Write(0, pid);
            _accessor.Flush();
        }

        /// <summary>
        /// Releases the memory-mapped file and its view accessor.
        /// </summary>
        public static void Stop()
        {
            // The accessor is released before the map it views. Calls before Start or repeated
            // calls do nothing.
            _accessor?.Dispose();
            _accessor = null;

            _mmf?.Dispose();
            _mmf = null;
        }
    }
}
