/*
 * Exposes Spine.AttachmentLoader to Lua through xLua. __Register builds the Lua-side instance
 * table with six attachment factory methods, and a class table whose only entry is
 * UnderlyingSystemType and whose constructor always raises an error. Each _m_ method is a
 * lua_CSFunction callback. It takes the loader from stack slot 1, reads a skin and one or two
 * strings from the following slots, calls the matching C# factory and pushes back its single
 * result. Any C# exception thrown while reading those arguments or during the call is turned into
 * a Lua error. __Register has to run on a Lua state before scripts can call these methods on a
 * loader.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SpineAttachmentLoaderWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction0;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction1;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction2;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction3;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction4;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction5;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction6;

        public SpineAttachmentLoaderWrap()
        {
        }
        
		/// <summary>
		/// Registers the instance side first and the class side second, using the translator bound
		/// to this Lua state so that later Push and GetObject calls on the same state resolve
		/// objects consistently.
		/// </summary>
		public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 6 here matches the six RegisterFunc calls below on METHOD_IDX. If a method is
			// added or removed, this count should change along with it.
			Utils.BeginObjectRegister(typeof(Spine.AttachmentLoader), L, translator, 0, 6, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NewRegionAttachment", _m_NewRegionAttachment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NewMeshAttachment", _m_NewMeshAttachment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NewBoundingBoxAttachment", _m_NewBoundingBoxAttachment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NewPathAttachment", _m_NewPathAttachment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NewPointAttachment", _m_NewPointAttachment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NewClippingAttachment", _m_NewClippingAttachment);
			
			// Closes the instance registration and passes no extra callbacks.
			Utils.EndObjectRegister(typeof(Spine.AttachmentLoader), L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the handler for calling the class table. The 1 matches the
		    // single RegisterObject entry placed on CLS_IDX.
		    Utils.BeginClassRegister(typeof(Spine.AttachmentLoader), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Spine.AttachmentLoader));
			
			Utils.EndClassRegister(typeof(Spine.AttachmentLoader), L, translator);
        }

        /// <summary>
        /// Spine.AttachmentLoader gets no Lua constructor, so any attempt from Lua to construct it
        /// raises a Lua error with this message and never creates an object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			return LuaAPI.luaL_error(L, "Spine.AttachmentLoader does not have a constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NewRegionAttachment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver, which is why Lua scripts call these methods with colon
            // syntax. For example, loader:NewRegionAttachment(skin, "head", "head") puts loader in
            // slot 1, skin in slot 2, and the two strings in slots 3 and 4.
            Spine.AttachmentLoader gen_to_be_invoked = (Spine.AttachmentLoader)translator.FastGetCSObj(L, 1);
		    try {
                {
                    // The skin is converted with the translator against the expected type, while
                    // name and path are read straight from the stack as strings.
                    Spine.Skin skin = (Spine.Skin)translator.GetObject(L, 2, typeof(Spine.Skin));
                    string name = LuaAPI.lua_tostring(L, 3);
                    string path = LuaAPI.lua_tostring(L, 4);
                    
                        // Region and mesh attachments take a path in addition to the name. The
                        // remaining four factories take only a skin and a name.
                        Spine.RegionAttachment gen_ret = gen_to_be_invoked.NewRegionAttachment( skin, name, path );
                        // Pushing the attachment through the translator gives Lua a reference to
                        // the C# object.
                        translator.Push(L, gen_ret);
                    
                    // The 1 tells Lua that exactly one value, the pushed attachment, is returned.
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // The message is "c# exception:" followed by the exception's ToString text, so the
                // Lua error carries the C# exception's text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NewMeshAttachment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Spine.AttachmentLoader gen_to_be_invoked = (Spine.AttachmentLoader)translator.FastGetCSObj(L, 1);
		    try {
                {
                    Spine.Skin skin = (Spine.Skin)translator.GetObject(L, 2, typeof(Spine.Skin));
                    string name = LuaAPI.lua_tostring(L, 3);
                    string path = LuaAPI.lua_tostring(L, 4);
                    
                        // Same argument layout as the region factory: receiver, skin, name, path
                        // in slots 1 to 4.
                        Spine.MeshAttachment gen_ret = gen_to_be_invoked.NewMeshAttachment( skin, name, path );
                        translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NewBoundingBoxAttachment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Spine.AttachmentLoader gen_to_be_invoked = (Spine.AttachmentLoader)translator.FastGetCSObj(L, 1);
		    try {
                {
                    Spine.Skin skin = (Spine.Skin)translator.GetObject(L, 2, typeof(Spine.Skin));
                    // Only slots 1 to 3 are read here. A fourth argument passed from Lua is
                    // ignored.
                    string name = LuaAPI.lua_tostring(L, 3);
                    
                        Spine.BoundingBoxAttachment gen_ret = gen_to_be_invoked.NewBoundingBoxAttachment( skin, name );
                        translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NewPathAttachment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Spine.AttachmentLoader gen_to_be_invoked = (Spine.AttachmentLoader)translator.FastGetCSObj(L, 1);
		    try {
                {
                    Spine.Skin skin = (Spine.Skin)translator.GetObject(L, 2, typeof(Spine.Skin));
                    string name = LuaAPI.lua_tostring(L, 3);
                    
                        // Reads the same three slots as the bounding box factory and returns one
                        // path attachment.
                        Spine.PathAttachment gen_ret = gen_to_be_invoked.NewPathAttachment( skin, name );
                        translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NewPointAttachment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Spine.AttachmentLoader gen_to_be_invoked = (Spine.AttachmentLoader)translator.FastGetCSObj(L, 1);
		    try {
                {
                    Spine.Skin skin = (Spine.Skin)translator.GetObject(L, 2, typeof(Spine.Skin));
                    string name = LuaAPI.lua_tostring(L, 3);
                    
                        // Follows the two-argument pattern, reading the skin from slot 2 and the
                        // name from slot 3.
                        Spine.PointAttachment gen_ret = gen_to_be_invoked.NewPointAttachment( skin, name );
                        translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NewClippingAttachment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Spine.AttachmentLoader gen_to_be_invoked = (Spine.AttachmentLoader)translator.FastGetCSObj(L, 1);
		    try {
                {
                    Spine.Skin skin = (Spine.Skin)translator.GetObject(L, 2, typeof(Spine.Skin));
                    string name = LuaAPI.lua_tostring(L, 3);
                    
                        // The last factory follows the same pattern. Its exception handling
                        // matches the others, so errors surface in Lua with the same prefix.
                        Spine.ClippingAttachment gen_ret = gen_to_be_invoked.NewClippingAttachment( skin, name );
                        translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
