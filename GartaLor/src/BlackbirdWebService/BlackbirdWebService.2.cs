namespace GartaLor.BlackbirdWebService {
    using System;
    using System.Threading;


    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adds a handler without a lock. Delegates are immutable, so Combine builds a new
        /// instance, and the loop publishes it only if no other thread changed the field in the
        /// meantime.
        /// </summary>
        private static void CombineEventHandler<T>(ref T handlerField, T value) where T : class {
            // Read the field once. Each retry reuses the value that CompareExchange returned
            // instead of reading again.
            T current = handlerField;
            T original;
            do {
                original = current;
                // T is constrained only to class, so the result goes through object to become T
                // again. Combine returns the other argument when one side is null, so the first
                // subscriber becomes the whole list.
                T combined = (T)(object)System.Delegate.Combine(original as System.Delegate, value as System.Delegate);
                // CompareExchange writes only when the field still holds original, and always
                // returns the value it found. A different value means another add or remove ran
                // first, so the loop retries with that newer list.
                current = Interlocked.CompareExchange<T>(ref handlerField, combined, original);
            } while ((object)current != (object)original);
        }
        
        /// <summary>
        /// Mirror of CombineEventHandler, using the same compare-and-swap retry so a concurrent add
        /// is not lost.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T original;
            do {
                original = current;
                // Remove takes out the last occurrence of value's invocation list. It returns
                // original unchanged when value is absent or null, and returns null when the last
                // handler goes, so the field is null again with no subscribers.
                T remaining = (T)(object)System.Delegate.Remove(original as System.Delegate, value as System.Delegate);
                // When nothing was removed, remaining equals original, so the swap succeeds at
                // once and the loop exits.
                current = Interlocked.CompareExchange<T>(ref handlerField, remaining, original);
            } while ((object)current != (object)original);
        }
        
        /// <remarks/>
        public event DeleteConfigFeatureLinkRecordCompletedEventHandler DeleteConfigFeatureLinkRecordCompleted {
            // Each event has its own backing field, so subscribers to one completion never see
            // another. Adding the same handler twice means it runs twice and must be removed
            // twice.
            add {
                CombineEventHandler(ref this.c805ba35526c69822227d21de3f9ad2f9, value);
            }
            // Removing a handler that was never added leaves the list as it was and raises no
            // error.
            remove {
                RemoveEventHandler(ref this.c805ba35526c69822227d21de3f9ad2f9, value);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigFeatureLinkRecordOnConfigIDCompletedEventHandler DeleteConfigFeatureLinkRecordOnConfigIDCompleted {
            add {
                CombineEventHandler(ref this.c139ebf6911fc6809aac8732dd66f1c13, value);
            }
            remove {
                RemoveEventHandler(ref this.c139ebf6911fc6809aac8732dd66f1c13, value);
            }
        }
        
        /// <remarks/>
        public event EditConfigFeatureLinkRecordCompletedEventHandler EditConfigFeatureLinkRecordCompleted {
            add {
                CombineEventHandler(ref this.c5a887b1a2bbd64bece56b21dc860ed30, value);
            }
            remove {
                RemoveEventHandler(ref this.c5a887b1a2bbd64bece56b21dc860ed30, value);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigFeatureLinkRecordsCompletedEventHandler GetAllConfigFeatureLinkRecordsCompleted {
            add {
                CombineEventHandler(ref this.c0ba6fb665dfd8c394f95fd147cfe7726, value);
            }
            remove {
                RemoveEventHandler(ref this.c0ba6fb665dfd8c394f95fd147cfe7726, value);
            }
        }
        
        /// <remarks/>
        public event AddConfigDspFunctionRecordCompletedEventHandler AddConfigDspFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.c4cbc7e5c0ca7723dd02e5cf4663f0b15, value);
            }
            remove {
                RemoveEventHandler(ref this.c4cbc7e5c0ca7723dd02e5cf4663f0b15, value);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigDspFunctionRecordCompletedEventHandler DeleteConfigDspFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.ca56f6c2c057e2214b9dcbf7da915a793, value);
            }
            remove {
                RemoveEventHandler(ref this.ca56f6c2c057e2214b9dcbf7da915a793, value);
            }
        }
        
        /// <remarks/>
        public event EditConfigDspFunctionRecordCompletedEventHandler EditConfigDspFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.c0fbeda2f7371626b1271720d3a3f7ae7, value);
            }
            remove {
                RemoveEventHandler(ref this.c0fbeda2f7371626b1271720d3a3f7ae7, value);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigDspFunctionRecordsCompletedEventHandler GetAllConfigDspFunctionRecordsCompleted {
            add {
                CombineEventHandler(ref this.c1f2e9273b81e091427b47b16bdbd47cd, value);
            }
            remove {
                RemoveEventHandler(ref this.c1f2e9273b81e091427b47b16bdbd47cd, value);
            }
        }
        
        /// <remarks/>
        public event GetConfigDSPFunctionIDFromNameCompletedEventHandler GetConfigDSPFunctionIDFromNameCompleted {
            add {
                CombineEventHandler(ref this.c9dd54099416f991e0a83ab3d7cdd50b3, value);
            }
            remove {
                RemoveEventHandler(ref this.c9dd54099416f991e0a83ab3d7cdd50b3, value);
            }
        }
        
        /// <remarks/>
        public event AddConfigPassiveFunctionRecordCompletedEventHandler AddConfigPassiveFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.cf0af376f4ade2da77180c9a22c9baded, value);
            }
            remove {
                RemoveEventHandler(ref this.cf0af376f4ade2da77180c9a22c9baded, value);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigPassiveFunctionRecordCompletedEventHandler DeleteConfigPassiveFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.cfeea34bd3d87b80aec64f73dc6cb8da5, value);
            }
            remove {
                RemoveEventHandler(ref this.cfeea34bd3d87b80aec64f73dc6cb8da5, value);
            }
        }
        
        /// <remarks/>
        public event EditConfigPassiveFunctionRecordCompletedEventHandler EditConfigPassiveFunctionRecordCompleted {
            add {
                CombineEventHandler(ref this.ca0520c01c40f7b4098e57f026b83b1fe, value);
            }
            remove {
                RemoveEventHandler(ref this.ca0520c01c40f7b4098e57f026b83b1fe, value);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigPassiveFunctionRecordsCompletedEventHandler GetAllConfigPassiveFunctionRecordsCompleted {
            add {
                CombineEventHandler(ref this.c31e4e99351e2bcb903162576fac92f0a, value);
            }
            remove {
                RemoveEventHandler(ref this.c31e4e99351e2bcb903162576fac92f0a, value);
            }
        }
        
        /// <remarks/>
        public event GetConfigPassiveFunctionIDFromNameCompletedEventHandler GetConfigPassiveFunctionIDFromNameCompleted {
            add {
                CombineEventHandler(ref this.c9fbe0abf56deb74a6319c75f9e527b2b, value);
            }
            remove {
                RemoveEventHandler(ref this.c9fbe0abf56deb74a6319c75f9e527b2b, value);
            }
        }
        
        /// <remarks/>
        public event AddConfigCalibrationFrequencyIndexRecordCompletedEventHandler AddConfigCalibrationFrequencyIndexRecordCompleted {
            add {
                CombineEventHandler(ref this.c4f96b255b115c19e41c6846540a6fdd2, value);
            }
            remove {
                RemoveEventHandler(ref this.c4f96b255b115c19e41c6846540a6fdd2, value);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigCalibrationFrequencyIndexRecordCompletedEventHandler DeleteConfigCalibrationFrequencyIndexRecordCompleted {
            add {
                CombineEventHandler(ref this.c01cda846526e9aa8eb55aa62a4d0d09c, value);
            }
            remove {
                RemoveEventHandler(ref this.c01cda846526e9aa8eb55aa62a4d0d09c, value);
            }
        }
        
        /// <remarks/>
        public event EditConfigCalibrationFrequencyIndexRecordCompletedEventHandler EditConfigCalibrationFrequencyIndexRecordCompleted {
            add {
                CombineEventHandler(ref this.c4a7acc50f33d64d2b511ef4c5f68e009, value);
            }
            remove {
                RemoveEventHandler(ref this.c4a7acc50f33d64d2b511ef4c5f68e009, value);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigCalibrationFrequencyIndexRecordsCompletedEventHandler GetAllConfigCalibrationFrequencyIndexRecordsCompleted {
            add {
                CombineEventHandler(ref this.c64f744e2a40745e512fea7501956a993, value);
            }
            remove {
                RemoveEventHandler(ref this.c64f744e2a40745e512fea7501956a993, value);
            }
        }
        
        /// <remarks/>
        public event GetConfigCalibrationFrequencyIndexIDFromNameCompletedEventHandler GetConfigCalibrationFrequencyIndexIDFromNameCompleted {
            add {
                CombineEventHandler(ref this.cfe37f9476b8c7f54d6a96184c5bf5f3d, value);
            }
            remove {
                RemoveEventHandler(ref this.cfe37f9476b8c7f54d6a96184c5bf5f3d, value);
            }
        }
    }
}
