/*
 * Declares the custom add and remove accessors for the class's Completed events, covering feature
 * link, DSP function, passive function and calibration frequency index records. Every accessor
 * passes its own backing delegate field by reference to one of two shared generic helpers, so the
 * registration logic lives in one place. The helpers update the field with a compare-and-swap
 * retry loop instead of a lock. This lets handlers be attached and detached from several threads
 * at once without a concurrent change being lost. The field holds an ordinary multicast delegate,
 * or null when no handlers remain.
 */
namespace GartaLor.BlackbirdWebService {
    using System;
    using System.Threading;


    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Appends value to the invocation list stored in handlerField without taking a lock. It
        /// snapshots the field, builds a new combined delegate, and publishes it only if the field
        /// still holds the snapshot; otherwise it retries from the value CompareExchange returned.
        /// Example: the field holds A and two threads add B and C at once. Both snapshot A, and the
        /// first swaps in A+B. The second gets A+B back instead of A, loops, and publishes A+B+C,
        /// so neither handler is lost.
        /// </summary>
        private static void CombineEventHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T original;
            do {
                original = current;
                // Delegates are immutable, so Combine returns a new delegate and the shared field
                // is untouched until the swap. Combine treats a null side as empty: a null field
                // plus value gives value, and a null value leaves the original. The double cast
                // through object is needed because a generic T cannot be converted straight from
                // Delegate.
                T combined = (T)(object)System.Delegate.Combine(original as System.Delegate, value as System.Delegate);
                // CompareExchange returns what the field held at the moment of the attempt, and
                // writes combined only when that equals original.
                current = Interlocked.CompareExchange<T>(ref handlerField, combined, original);
            } while ((object)current != (object)original);
        }
        
        /// <summary>
        /// Mirror of CombineEventHandler for detaching: the same snapshot, build, swap and retry
        /// loop, but the new value is the snapshot with value taken out.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T original;
            do {
                original = current;
                // Remove drops only the last occurrence of value's invocation list, so a handler
                // added twice must be removed twice. If value is not registered, the snapshot
                // comes back unchanged and the swap just rewrites the same reference. If the last
                // handler is removed, the result is null, which returns the field to its empty
                // state.
                T remaining = (T)(object)System.Delegate.Remove(original as System.Delegate, value as System.Delegate);
                // The loop exits only when the reference comparison shows that no other thread
                // replaced the field between the snapshot and this swap.
                current = Interlocked.CompareExchange<T>(ref handlerField, remaining, original);
            } while ((object)current != (object)original);
        }
        
        /// <remarks/>
        public event DeleteConfigFeatureLinkRecordCompletedEventHandler DeleteConfigFeatureLinkRecordCompleted {
            // Feature link record events: each accessor forwards its own backing field to the
            // shared helpers, so subscribing to one event never changes another event's list.
            add {
                // Adding a null handler leaves the field as it was, because Combine returns the
                // original when value is null.
                CombineEventHandler(ref this.DeleteConfigFeatureLinkRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.DeleteConfigFeatureLinkRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigFeatureLinkRecordOnConfigIDCompletedEventHandler DeleteConfigFeatureLinkRecordOnConfigIDCompleted {
            add {
                CombineEventHandler(ref this.DeleteConfigFeatureLinkRecordOnConfigIDCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.DeleteConfigFeatureLinkRecordOnConfigIDCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event EditConfigFeatureLinkRecordCompletedEventHandler EditConfigFeatureLinkRecordCompleted {
            add {
                CombineEventHandler(ref this.EditConfigFeatureLinkRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.EditConfigFeatureLinkRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigFeatureLinkRecordsCompletedEventHandler GetAllConfigFeatureLinkRecordsCompleted {
            add {
                CombineEventHandler(ref this.GetAllConfigFeatureLinkRecordsCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.GetAllConfigFeatureLinkRecordsCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event AddConfigDspFunctionRecordCompletedEventHandler AddConfigDspFunctionRecordCompleted {
            // DSP function record events follow the same pattern; the accessor pairs below differ
            // only in delegate type and field.
            add {
                CombineEventHandler(ref this.AddConfigDspFunctionRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.AddConfigDspFunctionRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigDspFunctionRecordCompletedEventHandler DeleteConfigDspFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.DeleteConfigDspFunctionRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.DeleteConfigDspFunctionRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event EditConfigDspFunctionRecordCompletedEventHandler EditConfigDspFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.EditConfigDspFunctionRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.EditConfigDspFunctionRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigDspFunctionRecordsCompletedEventHandler GetAllConfigDspFunctionRecordsCompleted {
            add {
                CombineEventHandler(ref this.GetAllConfigDspFunctionRecordsCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.GetAllConfigDspFunctionRecordsCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GetConfigDSPFunctionIDFromNameCompletedEventHandler GetConfigDSPFunctionIDFromNameCompleted {
            // Each event has a distinct delegate type, so the helpers infer T from the field and
            // the handler must match it at compile time.
            add {
                CombineEventHandler(ref this.GetConfigDSPFunctionIDFromNameCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.GetConfigDSPFunctionIDFromNameCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event AddConfigPassiveFunctionRecordCompletedEventHandler AddConfigPassiveFunctionRecordCompleted {
            // Passive function record events, wired the same way as the DSP group.
            add {
                CombineEventHandler(ref this.AddConfigPassiveFunctionRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.AddConfigPassiveFunctionRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigPassiveFunctionRecordCompletedEventHandler DeleteConfigPassiveFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.DeleteConfigPassiveFunctionRecordCompletedEvent, value);
            }
            remove {
                // Removing a handler that was never added leaves the list unchanged.
                RemoveEventHandler(ref this.DeleteConfigPassiveFunctionRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event EditConfigPassiveFunctionRecordCompletedEventHandler EditConfigPassiveFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.EditConfigPassiveFunctionRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.EditConfigPassiveFunctionRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigPassiveFunctionRecordsCompletedEventHandler GetAllConfigPassiveFunctionRecordsCompleted {
            add {
                CombineEventHandler(ref this.GetAllConfigPassiveFunctionRecordsCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.GetAllConfigPassiveFunctionRecordsCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GetConfigPassiveFunctionIDFromNameCompletedEventHandler GetConfigPassiveFunctionIDFromNameCompleted {
            add {
                CombineEventHandler(ref this.GetConfigPassiveFunctionIDFromNameCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.GetConfigPassiveFunctionIDFromNameCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event AddConfigCalibrationFrequencyIndexRecordCompletedEventHandler AddConfigCalibrationFrequencyIndexRecordCompleted {
            // Calibration frequency index record events, the last group, use the same lock-free
            // helpers.
            add {
                CombineEventHandler(ref this.AddConfigCalibrationFrequencyIndexRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.AddConfigCalibrationFrequencyIndexRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigCalibrationFrequencyIndexRecordCompletedEventHandler DeleteConfigCalibrationFrequencyIndexRecordCompleted {
            add {
                CombineEventHandler(ref this.DeleteConfigCalibrationFrequencyIndexRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.DeleteConfigCalibrationFrequencyIndexRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event EditConfigCalibrationFrequencyIndexRecordCompletedEventHandler EditConfigCalibrationFrequencyIndexRecordCompleted {
            add {
                CombineEventHandler(ref this.EditConfigCalibrationFrequencyIndexRecordCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.EditConfigCalibrationFrequencyIndexRecordCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigCalibrationFrequencyIndexRecordsCompletedEventHandler GetAllConfigCalibrationFrequencyIndexRecordsCompleted {
            add {
                CombineEventHandler(ref this.GetAllConfigCalibrationFrequencyIndexRecordsCompletedEvent, value);
            }
            remove {
                RemoveEventHandler(ref this.GetAllConfigCalibrationFrequencyIndexRecordsCompletedEvent, value);
            }
        }
        
        /// <remarks/>
        public event GetConfigCalibrationFrequencyIndexIDFromNameCompletedEventHandler GetConfigCalibrationFrequencyIndexIDFromNameCompleted {
            add {
                CombineEventHandler(ref this.GetConfigCalibrationFrequencyIndexIDFromNameCompletedEvent, value);
            }
            remove {
                // Removing the only remaining handler sets the field back to null rather than to
                // an empty delegate.
                RemoveEventHandler(ref this.GetConfigCalibrationFrequencyIndexIDFromNameCompletedEvent, value);
            }
        }
    }
}
