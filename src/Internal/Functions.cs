/*
 * Declares the native entry points of the video library's free functions: attaching and looking
 * up video metas on buffers, the registration info and API types of those metas, building and
 * parsing navigation and force-key-unit events, messages and queries, converting formats, chroma
 * sitings, colour descriptions and multiview modes to and from strings, fourccs and ISO codes,
 * mapping and blending frames, and creating converters, resamplers, ditherers and scalers.
 * Borrowed results come back as unowned handles; results that belong to the caller come back as
 * owned handles. Native booleans are marshalled as 4-byte values into bool.
 */
namespace GstVideo.Internal
{
	using System;
	using System.Runtime.InteropServices;

	public partial class Functions
	{
		/// <summary>
		/// GType is pointer sized, which GObject.Type wraps as its only field.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_ancillary_meta_api_get_type")]
		[Version("1.24")]
		public static extern GObject.Type AncillaryMetaApiGetType();

		/// <summary>
		/// Returns the meta's registration, which is static library data; it is borrowed and not
		/// freed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_ancillary_meta_get_info")]
		[Version("1.24")]
		public static extern Gst.Internal.MetaInfoUnownedHandle AncillaryMetaGetInfo();

		/// <summary>
		/// Attaches a zeroed ancillary meta that the buffer owns; the caller fills its fields
		/// through the returned handle, which stays valid only while the buffer keeps the meta.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_ancillary_meta")]
		[Version("1.24")]
		public static extern GstVideo.Internal.AncillaryMetaUnownedHandle BufferAddAncillaryMeta(Gst.Internal.BufferHandle buffer);

		/// <summary>
		/// field is 0 for progressive content or the first field and 1 for the second field; spec
		/// chooses the standard by which afd is read.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_afd_meta")]
		[Version("1.18")]
		public static extern GstVideo.Internal.VideoAFDMetaUnownedHandle BufferAddVideoAfdMeta(Gst.Internal.BufferHandle buffer, byte field, GstVideo.VideoAFDSpec spec, GstVideo.VideoAFDValue afd);

		/// <summary>
		/// The attached meta starts with an identity matrix, so the buffer is left unchanged until
		/// the caller sets one.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_affine_transformation_meta")]
		[Version("1.8")]
		public static extern GstVideo.Internal.VideoAffineTransformationMetaUnownedHandle BufferAddVideoAffineTransformationMeta(Gst.Internal.BufferHandle buffer);

		/// <summary>
		/// With isLetterbox true, the bars run across the top and bottom and the two values are
		/// line numbers; with it false, they are pillarbox columns.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_bar_meta")]
		[Version("1.18")]
		public static extern GstVideo.Internal.VideoBarMetaUnownedHandle BufferAddVideoBarMeta(Gst.Internal.BufferHandle buffer, byte field, bool isLetterbox, uint barData1, uint barData2);

		/// <summary>
		/// data is passed as a reference to its first byte so that size bytes from there are read;
		/// the meta keeps its own copy.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_caption_meta")]
		[Version("1.16")]
		public static extern GstVideo.Internal.VideoCaptionMetaUnownedHandle BufferAddVideoCaptionMeta(Gst.Internal.BufferHandle buffer, GstVideo.VideoCaptionType captionType, ref byte data, nuint size);

		/// <summary>
		/// The meta takes over the reference to alphaBuffer, so the caller passes a handle whose
		/// reference it gives up.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_codec_alpha_meta")]
		[Version("1.20")]
		public static extern GstVideo.Internal.VideoCodecAlphaMetaUnownedHandle BufferAddVideoCodecAlphaMeta(Gst.Internal.BufferHandle buffer, Gst.Internal.BufferHandle alphaBuffer);

		/// <summary>
		/// Strides and plane offsets are worked out from format, width and height, as for a packed
		/// frame with no padding between planes.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_meta")]
		public static extern GstVideo.Internal.VideoMetaUnownedHandle BufferAddVideoMeta(Gst.Internal.BufferHandle buffer, GstVideo.VideoFrameFlags flags, GstVideo.VideoFormat format, uint width, uint height);

		/// <summary>
		/// The meta takes its own reference on comp, so the caller keeps the one it passed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_overlay_composition_meta")]
		public static extern GstVideo.Internal.VideoOverlayCompositionMetaUnownedHandle BufferAddVideoOverlayCompositionMeta(Gst.Internal.BufferHandle buf, GstVideo.Internal.VideoOverlayCompositionHandle comp);

		/// <summary>
		/// The type name is turned into a quark, so this gives the same meta as the Id variant
		/// called with that quark.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_region_of_interest_meta")]
		public static extern GstVideo.Internal.VideoRegionOfInterestMetaUnownedHandle BufferAddVideoRegionOfInterestMeta(Gst.Internal.BufferHandle buffer, GLib.Internal.NonNullableUtf8StringHandle roiType, uint x, uint y, uint w, uint h);

		/// <summary>
		/// Returns a meta whose id can later be passed to BufferGetVideoRegionOfInterestMetaId to
		/// find it again.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_region_of_interest_meta_id")]
		public static extern GstVideo.Internal.VideoRegionOfInterestMetaUnownedHandle BufferAddVideoRegionOfInterestMetaId(Gst.Internal.BufferHandle buffer, GLib.Quark roiType, uint x, uint y, uint w, uint h);

		/// <summary>
		/// uuid must point at 16 bytes; data is copied, size bytes long.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_sei_user_data_unregistered_meta")]
		[Version("1.22")]
		public static extern GstVideo.Internal.VideoSEIUserDataUnregisteredMetaUnownedHandle BufferAddVideoSeiUserDataUnregisteredMeta(Gst.Internal.BufferHandle buffer, ref byte uuid, ref byte data, nuint size);

		/// <summary>
		/// Yields an invalid handle when the time code is not valid and no meta is attached.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_time_code_meta")]
		[Version("1.10")]
		public static extern GstVideo.Internal.VideoTimeCodeMetaUnownedHandle BufferAddVideoTimeCodeMeta(Gst.Internal.BufferHandle buffer, GstVideo.Internal.VideoTimeCodeHandle tc);

		/// <summary>
		/// The time code is built from the separate fields in place of an existing VideoTimeCode;
		/// latestDailyJam may be a zero handle.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_add_video_time_code_meta_full")]
		[Version("1.10")]
		public static extern GstVideo.Internal.VideoTimeCodeMetaUnownedHandle BufferAddVideoTimeCodeMetaFull(Gst.Internal.BufferHandle buffer, uint fpsN, uint fpsD, GLib.Internal.DateTimeHandle latestDailyJam, GstVideo.VideoTimeCodeFlags flags, uint hours, uint minutes, uint seconds, uint frames, uint fieldCount);

		/// <summary>
		/// The meta stays owned by the buffer; an invalid handle means the buffer carries none.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_get_video_meta")]
		public static extern GstVideo.Internal.VideoMetaUnownedHandle BufferGetVideoMeta(Gst.Internal.BufferHandle buffer);

		/// <summary>
		/// Picks the video meta whose id matches, as used for multiview buffers with one meta per
		/// view; an invalid handle means none matches.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_get_video_meta_id")]
		public static extern GstVideo.Internal.VideoMetaUnownedHandle BufferGetVideoMetaId(Gst.Internal.BufferHandle buffer, int id);

		/// <summary>
		/// ROI metas are told apart by the id that the add call gave them; an invalid handle means
		/// no meta with that id.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_get_video_region_of_interest_meta_id")]
		public static extern GstVideo.Internal.VideoRegionOfInterestMetaUnownedHandle BufferGetVideoRegionOfInterestMetaId(Gst.Internal.BufferHandle buffer, int id);

		/// <summary>
		/// Copies the alignment stored in the pool config into align; returns false when the config
		/// holds none.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_pool_config_get_video_alignment")]
		public static extern bool BufferPoolConfigGetVideoAlignment(Gst.Internal.StructureHandle config, GstVideo.Internal.VideoAlignmentHandle align);

		/// <summary>
		/// Stores align in the config; the pool reads it when the config is set on the pool.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_buffer_pool_config_set_video_alignment")]
		public static extern void BufferPoolConfigSetVideoAlignment(Gst.Internal.StructureHandle config, GstVideo.Internal.VideoAlignmentHandle align);

		/// <summary>
		/// True for the element message that a video sink posts when it needs a window handle, so
		/// an application can answer it on the posting thread.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_is_video_overlay_prepare_window_handle_message")]
		public static extern bool IsVideoOverlayPrepareWindowHandleMessage(Gst.Internal.MessageHandle msg);

		/// <summary>
		/// Works for mouse and touch events, which carry a position; returns false for those that
		/// don't.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_get_coordinates")]
		[Version("1.22")]
		public static extern bool NavigationEventGetCoordinates(Gst.Internal.EventHandle @event, out double x, out double y);

		/// <summary>
		/// Gives NavigationEventType.Invalid for an event that is not a navigation event.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_get_type")]
		public static extern GstVideo.NavigationEventType NavigationEventGetType(Gst.Internal.EventHandle @event);

		/// <summary>
		/// Each constructor below returns a new event that the caller owns, normally sent upstream
		/// from a sink.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_command")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewCommand(GstVideo.NavigationCommand command);

		/// <summary>
		/// key is the key name as a string, the same one that NavigationEventParseKeyEvent hands
		/// back.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_key_press")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewKeyPress(GLib.Internal.NonNullableUtf8StringHandle key, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_key_release")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewKeyRelease(GLib.Internal.NonNullableUtf8StringHandle key, GstVideo.NavigationModifierType state);

		/// <summary>
		/// button is the mouse button number; x and y are in the sink's window coordinates.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_button_press")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewMouseButtonPress(int button, double x, double y, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_button_release")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewMouseButtonRelease(int button, double x, double y, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_double_click")]
		[Version("1.26")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewMouseDoubleClick(int button, double x, double y, GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_move")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewMouseMove(double x, double y, GstVideo.NavigationModifierType state);

		/// <summary>
		/// deltaX and deltaY are the scroll amounts on each axis; x and y give the pointer
		/// position.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_mouse_scroll")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewMouseScroll(double x, double y, double deltaX, double deltaY, GstVideo.NavigationModifierType state);

		/// <summary>
		/// Cancel carries no touch point, because it ends every touch point that is active.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_cancel")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewTouchCancel(GstVideo.NavigationModifierType state);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_down")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewTouchDown(uint identifier, double x, double y, double pressure, GstVideo.NavigationModifierType state);

		/// <summary>
		/// A touch frame marks the end of a group of touch events that belong to the same instant.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_frame")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewTouchFrame(GstVideo.NavigationModifierType state);

		/// <summary>
		/// identifier ties a motion to the touch-down that began the same touch point.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_motion")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewTouchMotion(uint identifier, double x, double y, double pressure, GstVideo.NavigationModifierType state);

		/// <summary>
		/// Touch-up has no pressure, so it is parsed with NavigationEventParseTouchUpEvent instead
		/// of NavigationEventParseTouchEvent.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_new_touch_up")]
		[Version("1.22")]
		public static extern Gst.Internal.EventOwnedHandle NavigationEventNewTouchUp(uint identifier, double x, double y, GstVideo.NavigationModifierType state);

		/// <summary>
		/// The key string belongs to the event and is only valid while the event lives.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_key_event")]
		public static extern bool NavigationEventParseKeyEvent(Gst.Internal.EventHandle @event, out GLib.Internal.NullableUtf8StringUnownedHandle key);

		/// <summary>
		/// state is passed by reference and is written only when the call returns true.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_modifier_state")]
		[Version("1.22")]
		public static extern bool NavigationEventParseModifierState(Gst.Internal.EventHandle @event, ref GstVideo.NavigationModifierType state);

		/// <summary>
		/// Each parse call returns false when the event is not of the matching kind, and then its
		/// out values are not to be used.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_mouse_button_event")]
		public static extern bool NavigationEventParseMouseButtonEvent(Gst.Internal.EventHandle @event, out int button, out double x, out double y);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_mouse_move_event")]
		public static extern bool NavigationEventParseMouseMoveEvent(Gst.Internal.EventHandle @event, out double x, out double y);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_mouse_scroll_event")]
		[Version("1.18")]
		public static extern bool NavigationEventParseMouseScrollEvent(Gst.Internal.EventHandle @event, out double x, out double y, out double deltaX, out double deltaY);

		/// <summary>
		/// Accepts touch-down and touch-motion events, the two kinds that carry pressure.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_touch_event")]
		[Version("1.22")]
		public static extern bool NavigationEventParseTouchEvent(Gst.Internal.EventHandle @event, out uint identifier, out double x, out double y, out double pressure);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_parse_touch_up_event")]
		[Version("1.22")]
		public static extern bool NavigationEventParseTouchUpEvent(Gst.Internal.EventHandle @event, out uint identifier, out double x, out double y);

		/// <summary>
		/// The event must be writable; returns false when the event has no coordinates to set.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_event_set_coordinates")]
		[Version("1.22")]
		public static extern bool NavigationEventSetCoordinates(Gst.Internal.EventHandle @event, double x, double y);

		/// <summary>
		/// Gives NavigationMessageType.Invalid for a message that is not a navigation message.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_get_type")]
		public static extern GstVideo.NavigationMessageType NavigationMessageGetType(Gst.Internal.MessageHandle message);

		/// <summary>
		/// src is the raw pointer of the posting object; the returned message belongs to the caller.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_new_angles_changed")]
		public static extern Gst.Internal.MessageOwnedHandle NavigationMessageNewAnglesChanged(IntPtr src, uint curAngle, uint nAngles);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_new_commands_changed")]
		public static extern Gst.Internal.MessageOwnedHandle NavigationMessageNewCommandsChanged(IntPtr src);

		/// <summary>
		/// Wraps a navigation event in a message, so an element can report an event it did not
		/// handle on the bus.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_new_event")]
		[Version("1.6")]
		public static extern Gst.Internal.MessageOwnedHandle NavigationMessageNewEvent(IntPtr src, Gst.Internal.EventHandle @event);

		/// <summary>
		/// active tells whether the pointer is now over a clickable area.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_new_mouse_over")]
		public static extern Gst.Internal.MessageOwnedHandle NavigationMessageNewMouseOver(IntPtr src, bool active);

		/// <summary>
		/// Both values come from the message, where curAngle is the angle now shown and nAngles is
		/// how many there are.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_parse_angles_changed")]
		public static extern bool NavigationMessageParseAnglesChanged(Gst.Internal.MessageHandle message, out uint curAngle, out uint nAngles);

		[DllImport("GstVideo", EntryPoint = "gst_navigation_message_parse_mouse_over")]
		public static extern bool NavigationMessageParseMouseOver(Gst.Internal.MessageHandle message, out bool active);

		/// <summary>
		/// Gives NavigationQueryType.Invalid for a query that is not a navigation query.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_get_type")]
		public static extern GstVideo.NavigationQueryType NavigationQueryGetType(Gst.Internal.QueryHandle query);

		/// <summary>
		/// The new query is empty; an element that handles it fills in the answer with
		/// NavigationQuerySetAngles.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_new_angles")]
		public static extern Gst.Internal.QueryOwnedHandle NavigationQueryNewAngles();

		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_new_commands")]
		public static extern Gst.Internal.QueryOwnedHandle NavigationQueryNewCommands();

		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_parse_angles")]
		public static extern bool NavigationQueryParseAngles(Gst.Internal.QueryHandle query, out uint curAngle, out uint nAngles);

		/// <summary>
		/// Gives the number of commands in the answer, which is the range for reading them one by
		/// one.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_parse_commands_length")]
		public static extern bool NavigationQueryParseCommandsLength(Gst.Internal.QueryHandle query, out uint nCmds);

		/// <summary>
		/// Answers an angles query; the query must be writable.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_navigation_query_set_angles")]
		public static extern void NavigationQuerySetAngles(Gst.Internal.QueryHandle query, uint curAngle, uint nAngles);

		/// <summary>
		/// An API type identifies a meta kind for lookups such as gst_buffer_get_meta, while the
		/// matching info is the registration used to add one.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_afd_meta_api_get_type")]
		public static extern GObject.Type VideoAfdMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_afd_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoAfdMetaGetInfo();

		[DllImport("GstVideo", EntryPoint = "gst_video_affine_transformation_meta_api_get_type")]
		public static extern GObject.Type VideoAffineTransformationMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_affine_transformation_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoAffineTransformationMetaGetInfo();

		[DllImport("GstVideo", EntryPoint = "gst_video_bar_meta_api_get_type")]
		public static extern GObject.Type VideoBarMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_bar_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoBarMetaGetInfo();

		/// <summary>
		/// src is composited onto dest with its top-left corner at (x, y), and its alpha is scaled
		/// by globalAlpha in the range 0 to 1; parts of src outside dest are clipped.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_blend")]
		public static extern bool VideoBlend(GstVideo.Internal.VideoFrameHandle dest, GstVideo.Internal.VideoFrameHandle src, int x, int y, float globalAlpha);

		/// <summary>
		/// The display ratio is width × PAR over height × display PAR, reduced to lowest terms; the
		/// call returns false if the product overflows.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_calculate_display_ratio")]
		public static extern bool VideoCalculateDisplayRatio(out uint darN, out uint darD, uint videoWidth, uint videoHeight, uint videoParN, uint videoParD, uint displayParN, uint displayParD);

		[DllImport("GstVideo", EntryPoint = "gst_video_caption_meta_api_get_type")]
		public static extern GObject.Type VideoCaptionMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_caption_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoCaptionMetaGetInfo();

		/// <summary>
		/// Maps caption caps to the matching caption type, or to Unknown when the caps are not
		/// captions.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_caption_type_from_caps")]
		[Version("1.16")]
		public static extern GstVideo.VideoCaptionType VideoCaptionTypeFromCaps(Gst.Internal.CapsHandle caps);

		/// <summary>
		/// The returned caps belong to the caller.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_caption_type_to_caps")]
		[Version("1.16")]
		public static extern Gst.Internal.CapsOwnedHandle VideoCaptionTypeToCaps(GstVideo.VideoCaptionType type);

		/// <summary>
		/// Without scaling, src keeps its size and is centred in dst; with scaling, it is first
		/// scaled to fit dst with its aspect ratio kept. result receives the rectangle.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_center_rect")]
		[Version("1.20")]
		public static extern void VideoCenterRect(GstVideo.Internal.VideoRectangleHandle src, GstVideo.Internal.VideoRectangleHandle dst, GstVideo.Internal.VideoRectangleHandle result, bool scaling);

		/// <summary>
		/// Parses the older siting names; VideoChromaSiteFromString also accepts combinations of
		/// flags.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_from_string")]
		public static extern GstVideo.VideoChromaSite VideoChromaFromString(GLib.Internal.NonNullableUtf8StringHandle s);

		/// <summary>
		/// lines points at an array of line pointers that are resampled in place; the number of
		/// lines and their offset come from gst_video_chroma_resample_get_info.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_resample")]
		public static extern void VideoChromaResample(GstVideo.Internal.VideoChromaResampleHandle resample, IntPtr lines, int width);

		/// <summary>
		/// The resampler is not reference counted; the caller frees it with
		/// gst_video_chroma_resample_free, or gets an invalid handle when the parameters cannot be used.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_resample_new")]
		public static extern GstVideo.Internal.VideoChromaResampleUnownedHandle VideoChromaResampleNew(GstVideo.VideoChromaMethod method, GstVideo.VideoChromaSite site, GstVideo.VideoChromaFlags flags, GstVideo.VideoFormat format, int hFactor, int vFactor);

		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_site_from_string")]
		[Version("1.20")]
		public static extern GstVideo.VideoChromaSite VideoChromaSiteFromString(GLib.Internal.NonNullableUtf8StringHandle s);

		/// <summary>
		/// The returned string belongs to the caller; it is a zero handle for an unknown siting.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_site_to_string")]
		[Version("1.20")]
		public static extern GLib.Internal.NullableUtf8StringOwnedHandle VideoChromaSiteToString(GstVideo.VideoChromaSite site);

		/// <summary>
		/// The string is static library data and is not freed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_chroma_to_string")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle VideoChromaToString(GstVideo.VideoChromaSite site);

		[DllImport("GstVideo", EntryPoint = "gst_video_codec_alpha_meta_api_get_type")]
		[Version("1.20")]
		public static extern GObject.Type VideoCodecAlphaMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_codec_alpha_meta_get_info")]
		[Version("1.20")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoCodecAlphaMetaGetInfo();

		/// <summary>
		/// Maps the numeric code points that codec bitstreams carry to the enum; unknown values
		/// give Unknown.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_color_matrix_from_iso")]
		[Version("1.18")]
		public static extern GstVideo.VideoColorMatrix VideoColorMatrixFromIso(uint value);

		/// <summary>
		/// Kr and Kb are the red and blue luma weights; the call returns false for matrices that
		/// are not YUV matrices, such as RGB or unknown.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_color_matrix_get_Kr_Kb")]
		[Version("1.6")]
		public static extern bool VideoColorMatrixGetKrKb(GstVideo.VideoColorMatrix matrix, out double kr, out double kb);

		[DllImport("GstVideo", EntryPoint = "gst_video_color_matrix_to_iso")]
		[Version("1.18")]
		public static extern uint VideoColorMatrixToIso(GstVideo.VideoColorMatrix matrix);

		[DllImport("GstVideo", EntryPoint = "gst_video_color_primaries_from_iso")]
		[Version("1.18")]
		public static extern GstVideo.VideoColorPrimaries VideoColorPrimariesFromIso(uint value);

		/// <summary>
		/// The info is static library data describing the white point and the chromaticities.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_color_primaries_get_info")]
		[Version("1.6")]
		public static extern GstVideo.Internal.VideoColorPrimariesInfoUnownedHandle VideoColorPrimariesGetInfo(GstVideo.VideoColorPrimaries primaries);

		/// <summary>
		/// The primaries are compared by their coordinates, so two enum values that have the same
		/// chromaticities count as equal.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_color_primaries_is_equivalent")]
		[Version("1.22")]
		public static extern bool VideoColorPrimariesIsEquivalent(GstVideo.VideoColorPrimaries primaries, GstVideo.VideoColorPrimaries other);

		[DllImport("GstVideo", EntryPoint = "gst_video_color_primaries_to_iso")]
		[Version("1.18")]
		public static extern uint VideoColorPrimariesToIso(GstVideo.VideoColorPrimaries primaries);

		/// <summary>
		/// Decode maps a non-linear value to linear light and encode maps linear back; val is in
		/// the range 0 to 1.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_color_transfer_decode")]
		[Version("1.6")]
		public static extern double VideoColorTransferDecode(GstVideo.VideoTransferFunction func, double val);

		[DllImport("GstVideo", EntryPoint = "gst_video_color_transfer_encode")]
		[Version("1.6")]
		public static extern double VideoColorTransferEncode(GstVideo.VideoTransferFunction func, double val);

		/// <summary>
		/// On failure the result is a zero handle and error carries the GError that the caller owns.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_convert_sample")]
		public static extern Gst.Internal.SampleOwnedHandle VideoConvertSample(Gst.Internal.SampleHandle sample, Gst.Internal.CapsHandle toCaps, Gst.ClockTime timeout, out GLib.Internal.ErrorOwnedHandle error);

		/// <summary>
		/// The callback runs later from the main context; destroyNotify is called once it is no longer
		/// needed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_convert_sample_async")]
		public static extern void VideoConvertSampleAsync(Gst.Internal.SampleHandle sample, Gst.Internal.CapsHandle toCaps, Gst.ClockTime timeout, GstVideo.Internal.VideoConvertSampleCallback callback, IntPtr userData, GLib.Internal.DestroyNotify destroyNotify);

		/// <summary>
		/// config is transferred to the converter, so the caller passes a structure it gives up.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_converter_new")]
		[Version("1.6")]
		public static extern GstVideo.Internal.VideoConverterUnownedHandle VideoConverterNew(GstVideo.Internal.VideoInfoHandle inInfo, GstVideo.Internal.VideoInfoHandle outInfo, Gst.Internal.StructureHandle config);

		/// <summary>
		/// As VideoConverterNew; pool may be zero to let the converter create its own.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_converter_new_with_pool")]
		[Version("1.20")]
		public static extern GstVideo.Internal.VideoConverterUnownedHandle VideoConverterNewWithPool(GstVideo.Internal.VideoInfoHandle inInfo, GstVideo.Internal.VideoInfoHandle outInfo, Gst.Internal.StructureHandle config, IntPtr pool);

		[DllImport("GstVideo", EntryPoint = "gst_video_crop_meta_api_get_type")]
		public static extern GObject.Type VideoCropMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_crop_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoCropMetaGetInfo();

		/// <summary>
		/// quantizer is the first of one value per component, so an array is passed by reference to
		/// its first element; width is the line length in pixels.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_dither_new")]
		public static extern GstVideo.Internal.VideoDitherUnownedHandle VideoDitherNew(GstVideo.VideoDitherMethod method, GstVideo.VideoDitherFlags flags, GstVideo.VideoFormat format, ref uint quantizer, uint width);

		/// <summary>
		/// Returns the DRM fourcc for format and writes the matching modifier through modifier;
		/// gives an invalid fourcc when no DRM format matches.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_dma_drm_format_from_gst_format")]
		[Version("1.26")]
		public static extern uint VideoDmaDrmFormatFromGstFormat(GstVideo.VideoFormat format, ref ulong modifier);

		/// <summary>
		/// The reverse mapping; Unknown when the fourcc and modifier pair has no matching format.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_dma_drm_format_to_gst_format")]
		[Version("1.26")]
		public static extern GstVideo.VideoFormat VideoDmaDrmFormatToGstFormat(uint fourcc, ulong modifier);

		[DllImport("GstVideo", EntryPoint = "gst_video_dma_drm_fourcc_from_format")]
		[Version("1.24")]
		public static extern uint VideoDmaDrmFourccFromFormat(GstVideo.VideoFormat format);

		/// <summary>
		/// Parses a DRM format string into its fourcc and writes the modifier that the string
		/// names.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_dma_drm_fourcc_from_string")]
		[Version("1.24")]
		public static extern uint VideoDmaDrmFourccFromString(GLib.Internal.NonNullableUtf8StringHandle formatStr, out ulong modifier);

		[DllImport("GstVideo", EntryPoint = "gst_video_dma_drm_fourcc_to_format")]
		[Version("1.24")]
		public static extern GstVideo.VideoFormat VideoDmaDrmFourccToFormat(uint fourcc);

		/// <summary>
		/// The returned string belongs to the caller.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_dma_drm_fourcc_to_string")]
		[Version("1.24")]
		public static extern GLib.Internal.NullableUtf8StringOwnedHandle VideoDmaDrmFourccToString(uint fourcc, ulong modifier);

		/// <summary>
		/// True for both upstream and downstream force-key-unit events.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_event_is_force_key_unit")]
		public static extern bool VideoEventIsForceKeyUnit(Gst.Internal.EventHandle @event);

		/// <summary>
		/// Asks downstream elements to start a key unit at the given times; count tells how many
		/// such requests there have been.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_event_new_downstream_force_key_unit")]
		public static extern Gst.Internal.EventOwnedHandle VideoEventNewDownstreamForceKeyUnit(Gst.ClockTime timestamp, Gst.ClockTime streamTime, Gst.ClockTime runningTime, bool allHeaders, uint count);

		[DllImport("GstVideo", EntryPoint = "gst_video_event_new_still_frame")]
		public static extern Gst.Internal.EventOwnedHandle VideoEventNewStillFrame(bool inStill);

		/// <summary>
		/// Asks upstream elements for a key unit at runningTime; the example shows that parsing
		/// returns the same values.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_event_new_upstream_force_key_unit")]
		public static extern Gst.Internal.EventOwnedHandle VideoEventNewUpstreamForceKeyUnit(Gst.ClockTime runningTime, bool allHeaders, uint count);

		/// <summary>
		/// Returns false when the event is not a downstream force-key-unit event.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_event_parse_downstream_force_key_unit")]
		public static extern bool VideoEventParseDownstreamForceKeyUnit(Gst.Internal.EventHandle @event, out Gst.ClockTime timestamp, out Gst.ClockTime streamTime, out Gst.ClockTime runningTime, out bool allHeaders, out uint count);

		/// <summary>
		/// inStill is true when a still frame begins and false when it ends.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_event_parse_still_frame")]
		public static extern bool VideoEventParseStillFrame(Gst.Internal.EventHandle @event, out bool inStill);

		[DllImport("GstVideo", EntryPoint = "gst_video_event_parse_upstream_force_key_unit")]
		public static extern bool VideoEventParseUpstreamForceKeyUnit(Gst.Internal.EventHandle @event, out Gst.ClockTime runningTime, out bool allHeaders, out uint count);

		[DllImport("GstVideo", EntryPoint = "gst_video_field_order_from_string")]
		[Version("1.12")]
		public static extern GstVideo.VideoFieldOrder VideoFieldOrderFromString(GLib.Internal.NonNullableUtf8StringHandle order);

		[DllImport("GstVideo", EntryPoint = "gst_video_field_order_to_string")]
		[Version("1.12")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle VideoFieldOrderToString(GstVideo.VideoFieldOrder order);

		/// <summary>
		/// Gives Unknown when no format matches the fourcc.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_format_from_fourcc")]
		public static extern GstVideo.VideoFormat VideoFormatFromFourcc(uint fourcc);

		/// <summary>
		/// endianness takes the GLib byte order values, 1234 for little endian and 4321 for big
		/// endian; the masks describe where each colour sits in the pixel.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_format_from_masks")]
		public static extern GstVideo.VideoFormat VideoFormatFromMasks(int depth, int bpp, int endianness, uint redMask, uint greenMask, uint blueMask, uint alphaMask);

		[DllImport("GstVideo", EntryPoint = "gst_video_format_from_string")]
		public static extern GstVideo.VideoFormat VideoFormatFromString(GLib.Internal.NonNullableUtf8StringHandle format);

		/// <summary>
		/// The format info is static library data and must never be freed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_format_get_info")]
		public static extern GstVideo.Internal.VideoFormatInfoUnownedHandle VideoFormatGetInfo(GstVideo.VideoFormat format);

		/// <summary>
		/// The palette is static library data; zero is returned for formats without a palette.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_format_get_palette")]
		[Version("1.2")]
		public static extern IntPtr VideoFormatGetPalette(GstVideo.VideoFormat format, out nuint size);

		/// <summary>
		/// Returns 0 for a format that has no fourcc.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_format_to_fourcc")]
		public static extern uint VideoFormatToFourcc(GstVideo.VideoFormat format);

		/// <summary>
		/// The name is static library data, the same string that VideoFormatFromString accepts.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_format_to_string")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle VideoFormatToString(GstVideo.VideoFormat format);

		/// <summary>
		/// frame points at caller-allocated storage that the call fills; a mapped frame must later
		/// be unmapped.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_frame_map")]
		public static extern bool VideoFrameMap(GstVideo.Internal.VideoFrameHandle frame, GstVideo.Internal.VideoInfoHandle info, Gst.Internal.BufferHandle buffer, Gst.MapFlags flags);

		/// <summary>
		/// id chooses which view's video meta describes the layout; VideoFrameMap behaves as this
		/// call with id -1.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_frame_map_id")]
		public static extern bool VideoFrameMapId(GstVideo.Internal.VideoFrameHandle frame, GstVideo.Internal.VideoInfoHandle info, Gst.Internal.BufferHandle buffer, int id, Gst.MapFlags flags);

		[DllImport("GstVideo", EntryPoint = "gst_video_gl_texture_upload_meta_api_get_type")]
		public static extern GObject.Type VideoGlTextureUploadMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_gl_texture_upload_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoGlTextureUploadMetaGetInfo();

		/// <summary>
		/// Picks a common frame rate close to 1 / duration, so 33333333 ns gives 30/1; returns
		/// false when it cannot find one.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_guess_framerate")]
		[Version("1.6")]
		public static extern bool VideoGuessFramerate(Gst.ClockTime duration, out int destN, out int destD);

		/// <summary>
		/// Returns false when the caps are not DMA DRM video caps.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_from_caps")]
		[Version("1.24")]
		public static extern bool VideoInfoDmaDrmFromCaps(GstVideo.Internal.VideoInfoDmaDrmHandle drmInfo, Gst.Internal.CapsHandle caps);

		/// <summary>
		/// Copies info and pairs it with the DRM fourcc for its format and the given modifier;
		/// returns false when the format has no DRM fourcc.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_from_video_info")]
		[Version("1.24")]
		public static extern bool VideoInfoDmaDrmFromVideoInfo(GstVideo.Internal.VideoInfoDmaDrmHandle drmInfo, GstVideo.Internal.VideoInfoHandle info, ulong modifier);

		[DllImport("GstVideo", EntryPoint = "gst_video_info_dma_drm_init")]
		[Version("1.24")]
		public static extern void VideoInfoDmaDrmInit(GstVideo.Internal.VideoInfoDmaDrmHandle drmInfo);

		/// <summary>
		/// Overwrites info from fixed raw video caps; returns false for caps that are not fixed or
		/// not video.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_from_caps")]
		public static extern bool VideoInfoFromCaps(GstVideo.Internal.VideoInfoHandle info, Gst.Internal.CapsHandle caps);

		/// <summary>
		/// Resets every field of info to its default, which is required before any field is set by
		/// hand.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_info_init")]
		public static extern void VideoInfoInit(GstVideo.Internal.VideoInfoHandle info);

		[DllImport("GstVideo", EntryPoint = "gst_video_interlace_mode_from_string")]
		[Version("1.6")]
		public static extern GstVideo.VideoInterlaceMode VideoInterlaceModeFromString(GLib.Internal.NonNullableUtf8StringHandle mode);

		[DllImport("GstVideo", EntryPoint = "gst_video_interlace_mode_to_string")]
		[Version("1.6")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle VideoInterlaceModeToString(GstVideo.VideoInterlaceMode mode);

		/// <summary>
		/// The display ratio is worked out from the size and PAR and then checked against a table
		/// of common ratios.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_is_common_aspect_ratio")]
		[Version("1.22")]
		public static extern bool VideoIsCommonAspectRatio(int width, int height, int parN, int parD);

		/// <summary>
		/// True for caps with the DMABuf memory feature and the DMA DRM format.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_is_dma_drm_caps")]
		[Version("1.24")]
		public static extern bool VideoIsDmaDrmCaps(Gst.Internal.CapsHandle caps);

		/// <summary>
		/// Fills minfo from its string form; returns false and leaves it unusable if the string
		/// cannot be parsed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_mastering_display_info_from_string")]
		[Version("1.18")]
		public static extern bool VideoMasteringDisplayInfoFromString(GstVideo.Internal.VideoMasteringDisplayInfoHandle minfo, GLib.Internal.NonNullableUtf8StringHandle mastering);

		[DllImport("GstVideo", EntryPoint = "gst_video_meta_api_get_type")]
		public static extern GObject.Type VideoMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoMetaGetInfo();

		/// <summary>
		/// GQuark is a 32-bit id, which GLib.Quark wraps as its only field.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_meta_transform_scale_get_quark")]
		public static extern GLib.Quark VideoMetaTransformScaleGetQuark();

		/// <summary>
		/// Each call returns a static list value that holds every multiview mode in that group, for
		/// use in caps fields.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_multiview_get_doubled_height_modes")]
		[Version("1.6")]
		public static extern GObject.Internal.ValueUnownedHandle VideoMultiviewGetDoubledHeightModes();

		[DllImport("GstVideo", EntryPoint = "gst_video_multiview_get_doubled_size_modes")]
		[Version("1.6")]
		public static extern GObject.Internal.ValueUnownedHandle VideoMultiviewGetDoubledSizeModes();

		[DllImport("GstVideo", EntryPoint = "gst_video_multiview_get_doubled_width_modes")]
		[Version("1.6")]
		public static extern GObject.Internal.ValueUnownedHandle VideoMultiviewGetDoubledWidthModes();

		/// <summary>
		/// The value is static library data and must not be unset or freed.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_multiview_get_mono_modes")]
		[Version("1.6")]
		public static extern GObject.Internal.ValueUnownedHandle VideoMultiviewGetMonoModes();

		[DllImport("GstVideo", EntryPoint = "gst_video_multiview_get_unpacked_modes")]
		[Version("1.6")]
		public static extern GObject.Internal.ValueUnownedHandle VideoMultiviewGetUnpackedModes();

		/// <summary>
		/// For side-by-side and top-bottom packings, tells whether the PAR shows that each view was
		/// squeezed to half size.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_multiview_guess_half_aspect")]
		[Version("1.6")]
		public static extern bool VideoMultiviewGuessHalfAspect(GstVideo.VideoMultiviewMode mvMode, uint width, uint height, uint parN, uint parD);

		[DllImport("GstVideo", EntryPoint = "gst_video_multiview_mode_from_caps_string")]
		[Version("1.6")]
		public static extern GstVideo.VideoMultiviewMode VideoMultiviewModeFromCapsString(GLib.Internal.NonNullableUtf8StringHandle capsMviewMode);

		/// <summary>
		/// Returns a zero handle for modes that have no caps string.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_multiview_mode_to_caps_string")]
		[Version("1.6")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle VideoMultiviewModeToCapsString(GstVideo.VideoMultiviewMode mviewMode);

		/// <summary>
		/// Changes info to the new mode and flags, updating width, height and PAR to match the new
		/// packing.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_multiview_video_info_change_mode")]
		[Version("1.6")]
		public static extern void VideoMultiviewVideoInfoChangeMode(GstVideo.Internal.VideoInfoHandle info, GstVideo.VideoMultiviewMode outMviewMode, GstVideo.VideoMultiviewFlags outMviewFlags);

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_meta_api_get_type")]
		public static extern GObject.Type VideoOverlayCompositionMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_composition_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoOverlayCompositionMetaGetInfo();

		/// <summary>
		/// Adds the overlay properties after lastPropId, which must be the class's last own
		/// property id.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_install_properties")]
		[Version("1.14")]
		public static extern void VideoOverlayInstallProperties(GObject.Internal.ObjectClassHandle oclass, int lastPropId);

		/// <summary>
		/// Returns true when propertyId is one of the overlay properties and the call has applied
		/// it.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_overlay_set_property")]
		[Version("1.14")]
		public static extern bool VideoOverlaySetProperty(IntPtr @object, int lastPropId, uint propertyId, GObject.Internal.ValueHandle value);

		[DllImport("GstVideo", EntryPoint = "gst_video_region_of_interest_meta_api_get_type")]
		public static extern GObject.Type VideoRegionOfInterestMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_region_of_interest_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoRegionOfInterestMetaGetInfo();

		/// <summary>
		/// options may be a zero handle. The scaler is freed with gst_video_scaler_free.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_scaler_new")]
		public static extern GstVideo.Internal.VideoScalerUnownedHandle VideoScalerNew(GstVideo.VideoResamplerMethod method, GstVideo.VideoScalerFlags flags, uint nTaps, uint inSize, uint outSize, Gst.Internal.StructureHandle options);

		[DllImport("GstVideo", EntryPoint = "gst_video_sei_user_data_unregistered_meta_api_get_type")]
		[Version("1.22")]
		public static extern GObject.Type VideoSeiUserDataUnregisteredMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_sei_user_data_unregistered_meta_get_info")]
		[Version("1.22")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoSeiUserDataUnregisteredMetaGetInfo();

		/// <summary>
		/// Returns false when the meta's UUID is not the one for precision time stamps; otherwise
		/// status and the time stamp come from the payload.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_sei_user_data_unregistered_parse_precision_time_stamp")]
		[Version("1.22")]
		public static extern bool VideoSeiUserDataUnregisteredParsePrecisionTimeStamp(GstVideo.Internal.VideoSEIUserDataUnregisteredMetaHandle userData, out byte status, out ulong precisionTimeStamp);

		/// <summary>
		/// Converts the tile at (x, y) in a grid of xTiles by yTiles to its position in memory for
		/// mode.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_tile_get_index")]
		[Version("1.4")]
		public static extern uint VideoTileGetIndex(GstVideo.VideoTileMode mode, int x, int y, int xTiles, int yTiles);

		[DllImport("GstVideo", EntryPoint = "gst_video_time_code_meta_api_get_type")]
		public static extern GObject.Type VideoTimeCodeMetaApiGetType();

		[DllImport("GstVideo", EntryPoint = "gst_video_time_code_meta_get_info")]
		public static extern Gst.Internal.MetaInfoUnownedHandle VideoTimeCodeMetaGetInfo();

		/// <summary>
		/// These functions compute the same values as VideoColorTransferDecode and
		/// VideoColorTransferEncode.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_transfer_function_decode")]
		[Version("1.20")]
		public static extern double VideoTransferFunctionDecode(GstVideo.VideoTransferFunction func, double val);

		[DllImport("GstVideo", EntryPoint = "gst_video_transfer_function_encode")]
		[Version("1.20")]
		public static extern double VideoTransferFunctionEncode(GstVideo.VideoTransferFunction func, double val);

		/// <summary>
		/// Maps bitstream code points to the enum; Unknown for values it does not know.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_transfer_function_from_iso")]
		[Version("1.18")]
		public static extern GstVideo.VideoTransferFunction VideoTransferFunctionFromIso(uint value);

		/// <summary>
		/// Transfer functions whose curves are identical at the given bit depths count as
		/// equivalent, so the depths are part of the test.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_transfer_function_is_equivalent")]
		[Version("1.18")]
		public static extern bool VideoTransferFunctionIsEquivalent(GstVideo.VideoTransferFunction fromFunc, uint fromBpp, GstVideo.VideoTransferFunction toFunc, uint toBpp);

		/// <summary>
		/// Returns the bitstream code point for func.
		/// </summary>
		[DllImport("GstVideo", EntryPoint = "gst_video_transfer_function_to_iso")]
		[Version("1.18")]
		public static extern uint VideoTransferFunctionToIso(GstVideo.VideoTransferFunction func);
	}
}
