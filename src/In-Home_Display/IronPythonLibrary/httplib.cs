/*
 * Reads, assigns and lists a fixed set of module-level Python names by symbol id, keeping each
 * name in its own field of this compiled module class. TryGetExtraValue and TrySetExtraValue walk
 * the same chain of names in the same order. Each branch compares the requested SymbolId's Id
 * against one known id and reads or writes the matching field. Most names are plain object fields.
 * __doc__ and names such as len, str, Exception and True are held in wrappers and go through a
 * currentValue or CurrentValue member instead. GetExtraKeys hands out the cached key array, and
 * any name outside the chain makes both lookup methods return false without touching a field.
 */
using System;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Types;
using IronPython.Compiler;

public partial class httplib : CompiledModule {
    /// <summary>
    /// Looks up one global by symbol, copies its current value into the ref parameter and returns
    /// true on a match. Branches are tested top to bottom and the first whose id equals name.Id
    /// wins, so cost grows with a name's position. A lookup of OK makes eighteen failed comparisons
    /// before its own, while getattr is compared against every other entry first. On no match,
    /// value stays as the caller passed it and the method returns false.
    /// </summary>
    public virtual bool TryGetExtraValue(global::IronPython.Runtime.SymbolId name, ref object value) {
        // The id for __doc__ is computed through SymbolTable.StringToId on every call rather than
        // read from a symbol_ field. Because this is the first branch, the conversion runs for
        // every lookup, including lookups for names that match nothing. Equality is tested on the
        // integer Id, so any SymbolId carrying the same Id matches.
        if (SymbolTable.StringToId("__doc__").Id == name.Id) {
            // __doc__ is held in a wrapper, so the caller gets its currentValue rather than the
            // wrapper object itself.
            value = __doc__.currentValue;
            return true;
        } else if (SymbolTable.StringToId("__name__").Id == name.Id) {
            // __name__, like most entries, is a plain field and is handed back exactly as stored,
            // null included.
            value = __name__;
            return true;
        } else if (symbol_errno == name.Id) {
            value = errno;
            return true;
        } else if (symbol_mimetools == name.Id) {
            value = mimetools;
            return true;
        } else if (symbol_socket == name.Id) {
            value = socket;
            return true;
        } else if (symbol_urlsplit == name.Id) {
            value = urlsplit;
            return true;
        } else if (symbol_StringIO == name.Id) {
            value = StringIO;
            return true;
        } else if (symbol_ImportError == name.Id) {
            // ImportError is a wrapped name. The same currentValue unwrapping applies to hasattr,
            // Exception, True, IOError, len, repr, ValueError, int, False, dict, str,
            // StopIteration and getattr further down.
            value = ImportError.currentValue;
            return true;
        } else if (SymbolTable.StringToId("__all__").Id == name.Id) {
            value = __all__;
            return true;
        } else if (symbol_HTTP_PORT == name.Id) {
            value = HTTP_PORT;
            return true;
        } else if (symbol_HTTPS_PORT == name.Id) {
            value = HTTPS_PORT;
            return true;
        } else if (symbol__UNKNOWN == name.Id) {
            value = _UNKNOWN;
            return true;
        } else if (symbol__CS_IDLE == name.Id) {
            value = _CS_IDLE;
            return true;
        } else if (symbol__CS_REQ_STARTED == name.Id) {
            value = _CS_REQ_STARTED;
            return true;
        } else if (symbol__CS_REQ_SENT == name.Id) {
            value = _CS_REQ_SENT;
            return true;
        } else if (symbol_CONTINUE == name.Id) {
            value = CONTINUE;
            return true;
        } else if (symbol_SWITCHING_PROTOCOLS == name.Id) {
            value = SWITCHING_PROTOCOLS;
            return true;
        } else if (symbol_PROCESSING == name.Id) {
            value = PROCESSING;
            return true;
        } else if (symbol_OK == name.Id) {
            value = OK;
            return true;
        } else if (symbol_CREATED == name.Id) {
            value = CREATED;
            return true;
        } else if (symbol_ACCEPTED == name.Id) {
            value = ACCEPTED;
            return true;
        } else if (symbol_NON_AUTHORITATIVE_INFORMATION == name.Id) {
            value = NON_AUTHORITATIVE_INFORMATION;
            return true;
        } else if (symbol_NO_CONTENT == name.Id) {
            value = NO_CONTENT;
            return true;
        } else if (symbol_RESET_CONTENT == name.Id) {
            value = RESET_CONTENT;
            return true;
        } else if (symbol_PARTIAL_CONTENT == name.Id) {
            value = PARTIAL_CONTENT;
            return true;
        } else if (symbol_MULTI_STATUS == name.Id) {
            value = MULTI_STATUS;
            return true;
        } else if (symbol_IM_USED == name.Id) {
            value = IM_USED;
            return true;
        } else if (symbol_MULTIPLE_CHOICES == name.Id) {
            value = MULTIPLE_CHOICES;
            return true;
        } else if (symbol_MOVED_PERMANENTLY == name.Id) {
            value = MOVED_PERMANENTLY;
            return true;
        } else if (symbol_FOUND == name.Id) {
            value = FOUND;
            return true;
        } else if (symbol_SEE_OTHER == name.Id) {
            value = SEE_OTHER;
            return true;
        } else if (symbol_NOT_MODIFIED == name.Id) {
            value = NOT_MODIFIED;
            return true;
        } else if (symbol_USE_PROXY == name.Id) {
            value = USE_PROXY;
            return true;
        } else if (symbol_TEMPORARY_REDIRECT == name.Id) {
            value = TEMPORARY_REDIRECT;
            return true;
        } else if (symbol_BAD_REQUEST == name.Id) {
            value = BAD_REQUEST;
            return true;
        } else if (symbol_UNAUTHORIZED == name.Id) {
            value = UNAUTHORIZED;
            return true;
        } else if (symbol_PAYMENT_REQUIRED == name.Id) {
            value = PAYMENT_REQUIRED;
            return true;
        } else if (symbol_FORBIDDEN == name.Id) {
            value = FORBIDDEN;
            return true;
        } else if (symbol_NOT_FOUND == name.Id) {
            value = NOT_FOUND;
            return true;
        } else if (symbol_METHOD_NOT_ALLOWED == name.Id) {
            value = METHOD_NOT_ALLOWED;
            return true;
        } else if (symbol_NOT_ACCEPTABLE == name.Id) {
            value = NOT_ACCEPTABLE;
            return true;
        } else if (symbol_PROXY_AUTHENTICATION_REQUIRED == name.Id) {
            value = PROXY_AUTHENTICATION_REQUIRED;
            return true;
        } else if (symbol_REQUEST_TIMEOUT == name.Id) {
            value = REQUEST_TIMEOUT;
            return true;
        } else if (symbol_CONFLICT == name.Id) {
            value = CONFLICT;
            return true;
        } else if (symbol_GONE == name.Id) {
            value = GONE;
            return true;
        } else if (symbol_LENGTH_REQUIRED == name.Id) {
            value = LENGTH_REQUIRED;
            return true;
        } else if (symbol_PRECONDITION_FAILED == name.Id) {
            value = PRECONDITION_FAILED;
            return true;
        } else if (symbol_REQUEST_ENTITY_TOO_LARGE == name.Id) {
            value = REQUEST_ENTITY_TOO_LARGE;
            return true;
        } else if (symbol_REQUEST_URI_TOO_LONG == name.Id) {
            value = REQUEST_URI_TOO_LONG;
            return true;
        } else if (symbol_UNSUPPORTED_MEDIA_TYPE == name.Id) {
            value = UNSUPPORTED_MEDIA_TYPE;
            return true;
        } else if (symbol_REQUESTED_RANGE_NOT_SATISFIABLE == name.Id) {
            value = REQUESTED_RANGE_NOT_SATISFIABLE;
            return true;
        } else if (symbol_EXPECTATION_FAILED == name.Id) {
            value = EXPECTATION_FAILED;
            return true;
        } else if (symbol_UNPROCESSABLE_ENTITY == name.Id) {
            value = UNPROCESSABLE_ENTITY;
            return true;
        } else if (symbol_LOCKED == name.Id) {
            value = LOCKED;
            return true;
        } else if (symbol_FAILED_DEPENDENCY == name.Id) {
            value = FAILED_DEPENDENCY;
            return true;
        } else if (symbol_UPGRADE_REQUIRED == name.Id) {
            value = UPGRADE_REQUIRED;
            return true;
        } else if (symbol_INTERNAL_SERVER_ERROR == name.Id) {
            value = INTERNAL_SERVER_ERROR;
            return true;
        } else if (symbol_NOT_IMPLEMENTED == name.Id) {
            value = NOT_IMPLEMENTED;
            return true;
        } else if (symbol_BAD_GATEWAY == name.Id) {
            value = BAD_GATEWAY;
            return true;
        } else if (symbol_SERVICE_UNAVAILABLE == name.Id) {
            value = SERVICE_UNAVAILABLE;
            return true;
        } else if (symbol_GATEWAY_TIMEOUT == name.Id) {
            value = GATEWAY_TIMEOUT;
            return true;
        } else if (symbol_HTTP_VERSION_NOT_SUPPORTED == name.Id) {
            value = HTTP_VERSION_NOT_SUPPORTED;
            return true;
        } else if (symbol_INSUFFICIENT_STORAGE == name.Id) {
            value = INSUFFICIENT_STORAGE;
            return true;
        } else if (symbol_NOT_EXTENDED == name.Id) {
            value = NOT_EXTENDED;
            return true;
        } else if (symbol_HTTPMessage == name.Id) {
            value = HTTPMessage;
            return true;
        } else if (symbol_HTTPResponse == name.Id) {
            value = HTTPResponse;
            return true;
        } else if (symbol_HTTPConnection == name.Id) {
            value = HTTPConnection;
            return true;
        } else if (symbol_SharedSocket == name.Id) {
            value = SharedSocket;
            return true;
        } else if (symbol_SharedSocketClient == name.Id) {
            value = SharedSocketClient;
            return true;
        } else if (symbol_SSLFile == name.Id) {
            value = SSLFile;
            return true;
        } else if (symbol_FakeSocket == name.Id) {
            value = FakeSocket;
            return true;
        } else if (symbol_HTTPSConnection == name.Id) {
            value = HTTPSConnection;
            return true;
        } else if (symbol_HTTP == name.Id) {
            value = HTTP;
            return true;
        } else if (symbol_hasattr == name.Id) {
            // hasattr sits between HTTP and HTTPS rather than beside the other wrapped names.
            // Moving a branch changes only how many comparisons a lookup makes, not its result, as
            // long as no two branch ids are equal. With equal ids the earlier branch would shadow
            // the later one.
            value = hasattr.currentValue;
            return true;
        } else if (symbol_HTTPS == name.Id) {
            value = HTTPS;
            return true;
        } else if (symbol_HTTPException == name.Id) {
            value = HTTPException;
            return true;
        } else if (symbol_Exception == name.Id) {
            value = Exception.currentValue;
            return true;
        } else if (symbol_NotConnected == name.Id) {
            value = NotConnected;
            return true;
        } else if (symbol_InvalidURL == name.Id) {
            value = InvalidURL;
            return true;
        } else if (symbol_UnknownProtocol == name.Id) {
            value = UnknownProtocol;
            return true;
        } else if (symbol_UnknownTransferEncoding == name.Id) {
            value = UnknownTransferEncoding;
            return true;
        } else if (symbol_UnimplementedFileMode == name.Id) {
            value = UnimplementedFileMode;
            return true;
        } else if (symbol_IncompleteRead == name.Id) {
            value = IncompleteRead;
            return true;
        } else if (symbol_ImproperConnectionState == name.Id) {
            value = ImproperConnectionState;
            return true;
        } else if (symbol_CannotSendRequest == name.Id) {
            value = CannotSendRequest;
            return true;
        } else if (symbol_CannotSendHeader == name.Id) {
            value = CannotSendHeader;
            return true;
        } else if (symbol_ResponseNotReady == name.Id) {
            value = ResponseNotReady;
            return true;
        } else if (symbol_BadStatusLine == name.Id) {
            value = BadStatusLine;
            return true;
        } else if (symbol_error == name.Id) {
            // error is an ordinary object field matched by symbol_error, handled exactly like the
            // exception class fields around it.
            value = error;
            return true;
        } else if (symbol_LineAndFileWrapper == name.Id) {
            value = LineAndFileWrapper;
            return true;
        } else if (symbol_True == name.Id) {
            // True and False are looked up like any other name and come out of their wrappers.
            // Rebinding them through TrySetExtraValue changes what this branch returns.
            value = True.currentValue;
            return true;
        } else if (symbol_IOError == name.Id) {
            value = IOError.currentValue;
            return true;
        } else if (symbol_len == name.Id) {
            value = len.currentValue;
            return true;
        } else if (symbol_repr == name.Id) {
            value = repr.currentValue;
            return true;
        } else if (symbol_ValueError == name.Id) {
            value = ValueError.currentValue;
            return true;
        } else if (symbol_int == name.Id) {
            // The field is written @int because int is a C# keyword; it still answers to
            // symbol_int.
            value = @int.currentValue;
            return true;
        } else if (symbol_False == name.Id) {
            value = False.currentValue;
            return true;
        } else if (symbol_dict == name.Id) {
            value = dict.currentValue;
            return true;
        } else if (symbol_str == name.Id) {
            value = str.currentValue;
            return true;
        } else if (symbol_StopIteration == name.Id) {
            value = StopIteration.currentValue;
            return true;
        } else if (symbol_getattr == name.Id) {
            value = getattr.currentValue;
            return true;
        }
        // Reached only when no branch matched. value is untouched, and false reports that the name
        // is not one of these fields.
        return false;
    }
    /// <summary>
    /// Stores value under the named global and returns true when the name is in the chain,
    /// mirroring TryGetExtraValue branch for branch. Wrapped names are written through
    /// CurrentValue; plain names overwrite their field directly. No type or null check is made:
    /// assigning the string "x" to HTTP_PORT replaces the stored object, and a later
    /// TryGetExtraValue for HTTP_PORT returns "x". An unknown name stores nothing and returns
    /// false.
    /// </summary>
    public virtual bool TrySetExtraValue(global::IronPython.Runtime.SymbolId name, object value) {
        // Scratch local used only by the wrapped branches, which copy value into it before
        // assigning CurrentValue. Plain branches assign value straight to their field.
        object myvalue;
        if (SymbolTable.StringToId("__doc__").Id == name.Id) {
            myvalue = value;
            // __doc__ is written through the wrapper's CurrentValue, while TryGetExtraValue reads
            // currentValue on the same wrapper object. The wrapper held in __doc__ stays in place;
            // only its content changes.
            __doc__.CurrentValue = myvalue;
            return true;
        } else if (SymbolTable.StringToId("__name__").Id == name.Id) {
            // __name__ is overwritten outright, and any value, null included, is accepted.
            __name__ = value;
            return true;
        } else if (symbol_errno == name.Id) {
            errno = value;
            return true;
        } else if (symbol_mimetools == name.Id) {
            mimetools = value;
            return true;
        } else if (symbol_socket == name.Id) {
            socket = value;
            return true;
        } else if (symbol_urlsplit == name.Id) {
            urlsplit = value;
            return true;
        } else if (symbol_StringIO == name.Id) {
            StringIO = value;
            return true;
        } else if (symbol_ImportError == name.Id) {
            // ImportError is wrapped, so the new value goes into its CurrentValue and the
            // ImportError field keeps referring to the same wrapper object.
            myvalue = value;
            ImportError.CurrentValue = myvalue;
            return true;
        } else if (SymbolTable.StringToId("__all__").Id == name.Id) {
            // __all__ is replaced by whatever object is given; nothing here checks its shape or
            // contents.
            __all__ = value;
            return true;
        } else if (symbol_HTTP_PORT == name.Id) {
            // Port and status fields take the new object directly, so the matching
            // TryGetExtraValue branch returns this exact object afterwards.
            HTTP_PORT = value;
            return true;
        } else if (symbol_HTTPS_PORT == name.Id) {
            HTTPS_PORT = value;
            return true;
        } else if (symbol__UNKNOWN == name.Id) {
            _UNKNOWN = value;
            return true;
        } else if (symbol__CS_IDLE == name.Id) {
            _CS_IDLE = value;
            return true;
        } else if (symbol__CS_REQ_STARTED == name.Id) {
            _CS_REQ_STARTED = value;
            return true;
        } else if (symbol__CS_REQ_SENT == name.Id) {
            _CS_REQ_SENT = value;
            return true;
        } else if (symbol_CONTINUE == name.Id) {
            CONTINUE = value;
            return true;
        } else if (symbol_SWITCHING_PROTOCOLS == name.Id) {
            SWITCHING_PROTOCOLS = value;
            return true;
        } else if (symbol_PROCESSING == name.Id) {
            PROCESSING = value;
            return true;
        } else if (symbol_OK == name.Id) {
            OK = value;
            return true;
        } else if (symbol_CREATED == name.Id) {
            CREATED = value;
            return true;
        } else if (symbol_ACCEPTED == name.Id) {
            ACCEPTED = value;
            return true;
        } else if (symbol_NON_AUTHORITATIVE_INFORMATION == name.Id) {
            NON_AUTHORITATIVE_INFORMATION = value;
            return true;
        } else if (symbol_NO_CONTENT == name.Id) {
            NO_CONTENT = value;
            return true;
        } else if (symbol_RESET_CONTENT == name.Id) {
            RESET_CONTENT = value;
            return true;
        } else if (symbol_PARTIAL_CONTENT == name.Id) {
            PARTIAL_CONTENT = value;
            return true;
        } else if (symbol_MULTI_STATUS == name.Id) {
            MULTI_STATUS = value;
            return true;
        } else if (symbol_IM_USED == name.Id) {
            IM_USED = value;
            return true;
        } else if (symbol_MULTIPLE_CHOICES == name.Id) {
            MULTIPLE_CHOICES = value;
            return true;
        } else if (symbol_MOVED_PERMANENTLY == name.Id) {
            MOVED_PERMANENTLY = value;
            return true;
        } else if (symbol_FOUND == name.Id) {
            FOUND = value;
            return true;
        } else if (symbol_SEE_OTHER == name.Id) {
            SEE_OTHER = value;
            return true;
        } else if (symbol_NOT_MODIFIED == name.Id) {
            NOT_MODIFIED = value;
            return true;
        } else if (symbol_USE_PROXY == name.Id) {
            USE_PROXY = value;
            return true;
        } else if (symbol_TEMPORARY_REDIRECT == name.Id) {
            TEMPORARY_REDIRECT = value;
            return true;
        } else if (symbol_BAD_REQUEST == name.Id) {
            BAD_REQUEST = value;
            return true;
        } else if (symbol_UNAUTHORIZED == name.Id) {
            UNAUTHORIZED = value;
            return true;
        } else if (symbol_PAYMENT_REQUIRED == name.Id) {
            PAYMENT_REQUIRED = value;
            return true;
        } else if (symbol_FORBIDDEN == name.Id) {
            FORBIDDEN = value;
            return true;
        } else if (symbol_NOT_FOUND == name.Id) {
            NOT_FOUND = value;
            return true;
        } else if (symbol_METHOD_NOT_ALLOWED == name.Id) {
            METHOD_NOT_ALLOWED = value;
            return true;
        } else if (symbol_NOT_ACCEPTABLE == name.Id) {
            NOT_ACCEPTABLE = value;
            return true;
        } else if (symbol_PROXY_AUTHENTICATION_REQUIRED == name.Id) {
            PROXY_AUTHENTICATION_REQUIRED = value;
            return true;
        } else if (symbol_REQUEST_TIMEOUT == name.Id) {
            REQUEST_TIMEOUT = value;
            return true;
        } else if (symbol_CONFLICT == name.Id) {
            CONFLICT = value;
            return true;
        } else if (symbol_GONE == name.Id) {
            GONE = value;
            return true;
        } else if (symbol_LENGTH_REQUIRED == name.Id) {
            LENGTH_REQUIRED = value;
            return true;
        } else if (symbol_PRECONDITION_FAILED == name.Id) {
            PRECONDITION_FAILED = value;
            return true;
        } else if (symbol_REQUEST_ENTITY_TOO_LARGE == name.Id) {
            REQUEST_ENTITY_TOO_LARGE = value;
            return true;
        } else if (symbol_REQUEST_URI_TOO_LONG == name.Id) {
            REQUEST_URI_TOO_LONG = value;
            return true;
        } else if (symbol_UNSUPPORTED_MEDIA_TYPE == name.Id) {
            UNSUPPORTED_MEDIA_TYPE = value;
            return true;
        } else if (symbol_REQUESTED_RANGE_NOT_SATISFIABLE == name.Id) {
            REQUESTED_RANGE_NOT_SATISFIABLE = value;
            return true;
        } else if (symbol_EXPECTATION_FAILED == name.Id) {
            EXPECTATION_FAILED = value;
            return true;
        } else if (symbol_UNPROCESSABLE_ENTITY == name.Id) {
            UNPROCESSABLE_ENTITY = value;
            return true;
        } else if (symbol_LOCKED == name.Id) {
            LOCKED = value;
            return true;
        } else if (symbol_FAILED_DEPENDENCY == name.Id) {
            FAILED_DEPENDENCY = value;
            return true;
        } else if (symbol_UPGRADE_REQUIRED == name.Id) {
            UPGRADE_REQUIRED = value;
            return true;
        } else if (symbol_INTERNAL_SERVER_ERROR == name.Id) {
            INTERNAL_SERVER_ERROR = value;
            return true;
        } else if (symbol_NOT_IMPLEMENTED == name.Id) {
            NOT_IMPLEMENTED = value;
            return true;
        } else if (symbol_BAD_GATEWAY == name.Id) {
            BAD_GATEWAY = value;
            return true;
        } else if (symbol_SERVICE_UNAVAILABLE == name.Id) {
            SERVICE_UNAVAILABLE = value;
            return true;
        } else if (symbol_GATEWAY_TIMEOUT == name.Id) {
            GATEWAY_TIMEOUT = value;
            return true;
        } else if (symbol_HTTP_VERSION_NOT_SUPPORTED == name.Id) {
            HTTP_VERSION_NOT_SUPPORTED = value;
            return true;
        } else if (symbol_INSUFFICIENT_STORAGE == name.Id) {
            INSUFFICIENT_STORAGE = value;
            return true;
        } else if (symbol_NOT_EXTENDED == name.Id) {
            NOT_EXTENDED = value;
            return true;
        } else if (symbol_HTTPMessage == name.Id) {
            HTTPMessage = value;
            return true;
        } else if (symbol_HTTPResponse == name.Id) {
            HTTPResponse = value;
            return true;
        } else if (symbol_HTTPConnection == name.Id) {
            HTTPConnection = value;
            return true;
        } else if (symbol_SharedSocket == name.Id) {
            SharedSocket = value;
            return true;
        } else if (symbol_SharedSocketClient == name.Id) {
            SharedSocketClient = value;
            return true;
        } else if (symbol_SSLFile == name.Id) {
            SSLFile = value;
            return true;
        } else if (symbol_FakeSocket == name.Id) {
            FakeSocket = value;
            return true;
        } else if (symbol_HTTPSConnection == name.Id) {
            HTTPSConnection = value;
            return true;
        } else if (symbol_HTTP == name.Id) {
            HTTP = value;
            return true;
        } else if (symbol_hasattr == name.Id) {
            // hasattr is the first wrapped name after the run of plain class fields. It follows
            // the same copy-then-assign-CurrentValue pattern as every other wrapped entry.
            myvalue = value;
            hasattr.CurrentValue = myvalue;
            return true;
        } else if (symbol_HTTPS == name.Id) {
            HTTPS = value;
            return true;
        } else if (symbol_HTTPException == name.Id) {
            HTTPException = value;
            return true;
        } else if (symbol_Exception == name.Id) {
            myvalue = value;
            Exception.CurrentValue = myvalue;
            return true;
        } else if (symbol_NotConnected == name.Id) {
            NotConnected = value;
            return true;
        } else if (symbol_InvalidURL == name.Id) {
            InvalidURL = value;
            return true;
        } else if (symbol_UnknownProtocol == name.Id) {
            UnknownProtocol = value;
            return true;
        } else if (symbol_UnknownTransferEncoding == name.Id) {
            UnknownTransferEncoding = value;
            return true;
        } else if (symbol_UnimplementedFileMode == name.Id) {
            UnimplementedFileMode = value;
            return true;
        } else if (symbol_IncompleteRead == name.Id) {
            IncompleteRead = value;
            return true;
        } else if (symbol_ImproperConnectionState == name.Id) {
            ImproperConnectionState = value;
            return true;
        } else if (symbol_CannotSendRequest == name.Id) {
            CannotSendRequest = value;
            return true;
        } else if (symbol_CannotSendHeader == name.Id) {
            CannotSendHeader = value;
            return true;
        } else if (symbol_ResponseNotReady == name.Id) {
            ResponseNotReady = value;
            return true;
        } else if (symbol_BadStatusLine == name.Id) {
            BadStatusLine = value;
            return true;
        } else if (symbol_error == name.Id) {
            // error is overwritten like the other plain fields, so a later read of error returns
            // this object.
            error = value;
            return true;
        } else if (symbol_LineAndFileWrapper == name.Id) {
            LineAndFileWrapper = value;
            return true;
        } else if (symbol_True == name.Id) {
            myvalue = value;
            True.CurrentValue = myvalue;
            return true;
        } else if (symbol_IOError == name.Id) {
            myvalue = value;
            IOError.CurrentValue = myvalue;
            return true;
        } else if (symbol_len == name.Id) {
            myvalue = value;
            len.CurrentValue = myvalue;
            return true;
        } else if (symbol_repr == name.Id) {
            myvalue = value;
            repr.CurrentValue = myvalue;
            return true;
        } else if (symbol_ValueError == name.Id) {
            myvalue = value;
            ValueError.CurrentValue = myvalue;
            return true;
        } else if (symbol_int == name.Id) {
            // @int is set through CurrentValue like the other wrapped names; the @ prefix is only
            // the C# syntax for a keyword-named field.
            myvalue = value;
            @int.CurrentValue = myvalue;
            return true;
        } else if (symbol_False == name.Id) {
            myvalue = value;
            False.CurrentValue = myvalue;
            return true;
        } else if (symbol_dict == name.Id) {
            myvalue = value;
            dict.CurrentValue = myvalue;
            return true;
        } else if (symbol_str == name.Id) {
            myvalue = value;
            str.CurrentValue = myvalue;
            return true;
        } else if (symbol_StopIteration == name.Id) {
            myvalue = value;
            StopIteration.CurrentValue = myvalue;
            return true;
        } else if (symbol_getattr == name.Id) {
            myvalue = value;
            getattr.CurrentValue = myvalue;
            return true;
        }
        // Reached only when every comparison failed; no field has been changed at this point.
        return false;
    }
    /// <summary>
    /// Lists the names this class resolves, for callers that enumerate the module's globals. It
    /// returns the ExtraKeysCache array itself, not a copy. Every caller gets the same instance, so
    /// a write to one of its elements would be seen by all later callers.
    /// </summary>
    public virtual global::IronPython.Runtime.SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
