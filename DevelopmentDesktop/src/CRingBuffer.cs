/*
 * Keeps a fixed ring of samples that one writer fills and two readers, display and logging,
 * consume independently. Both readers share the array and the write pointer, but each has its own
 * read pointer, so a sample read for display is still there for logging. Writing never blocks:
 * when the writer catches up with a reader, that reader is pushed ahead and drops its oldest
 * unread sample.
 */
using System;

namespace DevelopmentDesktop
{
    public class CRingBuffer<T>
    {
        int V_iWritePtr = 0;
        int V_iReadPtrForDisplay = 0;
        int V_iReadPtrForLogging = 0;
        /// <summary>
        /// The slot count is this mask plus one, which is 2048, a power of two. ANDing an index
        /// with the mask wraps it, so 2047 + 1 becomes 0.
        /// </summary>
        const Int32 MAX_COUNT_MASK = 0x00000800 - 1;
        T[] V_aTBuffer;

       
        int V_iWriteAccPtr;
        int V_iWriteMagPtr;
        int V_iReadAccPtr;
        int V_iReadMagPtr;

        public CRingBuffer()
        {
                V_aTBuffer = new T[MAX_COUNT_MASK+1];
        }

        public T M_ReadOneSampleForDisplay()
        {
            T objTRetOneSample = default(T);
            // Equal pointers mean there is nothing unread. An empty buffer returns default(T)
            // without moving the pointer, and the caller cannot tell that apart from a stored
            // default sample.
            if (V_iReadPtrForDisplay != V_iWritePtr)
            {
                objTRetOneSample = V_aTBuffer[V_iReadPtrForDisplay];
                V_iReadPtrForDisplay = (V_iReadPtrForDisplay + 1) & (MAX_COUNT_MASK);
            }
            return objTRetOneSample;

        }

        public T M_ReadOneSampleForLogging()
        {
            T objTRetOneSample = default(T);
            if (V_iReadPtrForLogging != V_iWritePtr)
            {
                objTRetOneSample = V_aTBuffer[V_iReadPtrForLogging];
                V_iReadPtrForLogging = (V_iReadPtrForLogging + 1) & (MAX_COUNT_MASK);
            }
            return objTRetOneSample;

        }


        public void M_WriteOneSample(T objTSample)
        {
            V_aTBuffer[V_iWritePtr] = objTSample;
            V_iWritePtr = (V_iWritePtr + 1) & (MAX_COUNT_MASK);

            // If a read pointer equals the write pointer it would look empty, so the reader is
            // moved one slot ahead. That reader loses its oldest sample and never holds more than
            // 2047 unread.
            if (V_iReadPtrForDisplay == V_iWritePtr)
            {
                V_iReadPtrForDisplay = (V_iReadPtrForDisplay + 1) & (MAX_COUNT_MASK);
            }
            if (V_iReadPtrForLogging == V_iWritePtr)
            {
                V_iReadPtrForLogging = (V_iReadPtrForLogging + 1) & (MAX_COUNT_MASK);
            }
        }
        /// <summary>
        /// Used for Display Channel only
        /// </summary>
        public Int32 M_GetBufferCountForDisp()
        {
            Int32 V_iCount = 0;

            // Masking the difference handles wraparound: write 5 and read 2040 give -2035 & 2047 =
            // 13.
            V_iCount = (V_iWritePtr - V_iReadPtrForDisplay) & MAX_COUNT_MASK;

            return V_iCount;
        }

        /// <summary>
        /// Used for Logging and Markers Only
        /// </summary>
        public Int32 M_GetBufferCountForLogging()
        {
            Int32 V_iCount = 0;

            V_iCount = (V_iWritePtr - V_iReadPtrForLogging) & MAX_COUNT_MASK;
  
            return V_iCount;
        }
        public void M_ClearBuffer()
        {
            Array.Clear(V_aTBuffer, 0, V_aTBuffer.Length);
            V_iReadPtrForLogging = 0;
            V_iReadPtrForDisplay = 0;
            V_iWritePtr = 0;
        }

        
        /// <summary>
        /// On overflow the oldest sample is overwritten, the only behaviour this buffer has.
        /// </summary>
        public enum FifoOverflowMode
        {
            OverwriteOldestData
        }

        /// <summary>
        /// Same buffer as the parameterless constructor; the sizes and mode ask for what it does
        /// already.
        /// </summary>
        public CRingBuffer(int v_iMaxElements, FifoOverflowMode e_OverflowMode, int v_iMaxSizeInBytes)
            : this()
        {
        }
    }



}
