/*
 * Sends analytics events for users, orders and invoices through a single shared ActionCache
 * instance. Each Send method takes an integer id, builds a new one-entry parameter dictionary from
 * that kind's key and value in HttpSupport.EventKeys, and puts the id into that kind's format
 * string to make the event name. It then passes both to SendEvent.
 */
using System;
using System.Collections.Generic;

namespace HttpRequests
{
    public partial class AnalyticsReporter
    {
        #region nested type: ActionCache

        private sealed partial class ActionCache
        {
            /// <summary>
            /// The one handler instance and its cached delegate, which the Register* methods hand
            /// to ActionDispatcher.
            /// </summary>
            internal static readonly ActionCache ActionHandlers = new ActionCache();
            /// <summary>
            /// Not assigned in this code, so it stays null until set elsewhere, and invoking it
            /// before then throws NullReferenceException.
            /// </summary>
            internal static Action<int> IntHandler;

            internal void SendUserRequest(Int32 userId)
            {
                // Each call gets a new dictionary, so no entries carry over from an earlier event.
                // A null key from UserKey() would make the initializer's Add throw
                // ArgumentNullException.
                Dictionary<string, string> parameters = new() {
                    { HttpSupport.EventKeys.UserKey(), HttpSupport.EventKeys.UserValue() }
                };
                // string.Format puts userId where the format has {0}, so 42 replaces {0}. A format
                // without {0} drops the id, and one that uses {1} throws FormatException.
                SendEvent(string.Format(HttpSupport.EventKeys.UserEventFormat(), userId), parameters);
            }

            /// <summary>
            /// Uses the same key, value and format as SendUserRequest, so the same id yields the
            /// same event.
            /// </summary>
            internal void SendUserRequestAlt(Int32 userId)
            {
                Dictionary<string, string> parameters = new() {
                    { HttpSupport.EventKeys.UserKey(), HttpSupport.EventKeys.UserValue() }
                };
                SendEvent(string.Format(HttpSupport.EventKeys.UserEventFormat(), userId), parameters);
            }

            internal void SendOrderRequest(Int32 orderId)
            {
                Dictionary<string, string> parameters = new() {
                    { HttpSupport.EventKeys.OrderKey(), HttpSupport.EventKeys.OrderValue() }
                };
                SendEvent(string.Format(HttpSupport.EventKeys.OrderEventFormat(), orderId), parameters);
            }

            internal void SendOrderRequestAlt(Int32 orderId)
            {
                Dictionary<string, string> parameters = new() {
                    { HttpSupport.EventKeys.OrderKey(), HttpSupport.EventKeys.OrderValue() }
                };
                SendEvent(string.Format(HttpSupport.EventKeys.OrderEventFormat(), orderId), parameters);
            }

            internal void SendInvoiceRequest(Int32 invoiceId)
            {
                Dictionary<string, string> parameters = new() {
                    { HttpSupport.EventKeys.InvoiceKey(), HttpSupport.EventKeys.InvoiceValue() }
                };
                SendEvent(string.Format(HttpSupport.EventKeys.InvoiceEventFormat(), invoiceId), parameters);
            }

            /// <summary>
            /// Uses the order key, value and format, so a retry goes out as the same event as
            /// SendOrderRequest.
            /// </summary>
            internal void SendOrderRetry(Int32 orderId)
            {
                Dictionary<string, string> parameters = new() {
                    { HttpSupport.EventKeys.OrderKey(), HttpSupport.EventKeys.OrderValue() }
                };
                SendEvent(string.Format(HttpSupport.EventKeys.OrderEventFormat(), orderId), parameters);
            }

            internal void SendInvoiceRequestAlt(Int32 invoiceId)
            {
                Dictionary<string, string> parameters = new() {
                    { HttpSupport.EventKeys.InvoiceKey(), HttpSupport.EventKeys.InvoiceValue() }
                };
                SendEvent(string.Format(HttpSupport.EventKeys.InvoiceEventFormat(), invoiceId), parameters);
            }
        }

        #endregion
    }
}
