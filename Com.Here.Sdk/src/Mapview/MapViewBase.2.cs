using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Mapview {
	/// <summary>
	///   <para>MapViewBase is an abstract view component based on interactive map. Use MapView to load and interact with the map.</para>
	/// </summary>
	/// <remarks>
	/// <para>MapViewBase is an abstract view component based on interactive map. Use MapView to load and interact with the map.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase", "", "Com.Here.Sdk.Mapview.IMapViewBaseInvoker")]
	public interface IMapViewBase : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Registers p0 for attach, detach, pause, resume and destroy notifications of this view.
		/// To stop them, pass the same instance to RemoveLifecycleListener.
		/// </summary>
		[global::Android.Runtime.Register ("addLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
		void AddLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener p0);

		/// <summary>
		/// <para>Maps the world coordinates to screen view coordinate space.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns the screen coordinates converted from the specified geographic coordinates. Throws an Error.InvalidArgumentException if the view is not valid.</para>
		/// </returns>
		[global::Android.Runtime.Register ("geoToViewCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;", "GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
		global::Com.Here.Sdk.Core.Point2D GeoToViewCoordinates (global::Com.Here.Sdk.Core.GeoCoordinates p0);

		/// <summary>
		/// This returns void, so the pick result reaches the caller only through the OnPickMap
		/// method of p2.
		/// </summary>
		[global::Android.Runtime.Register ("pick", "(Lcom/here/sdk/mapview/MapScene$MapPickFilter;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$MapPickCallback;)V", "GetPick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
		void Pick (global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter p0, global::Com.Here.Sdk.Core.Rectangle2D p1, global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback p2);

		/// <summary>
		/// <para>Asynchronously pick the content of the map. This allows to find the content in the area specified by given rectangle in view coordinate space.</para>
		/// <para>The result of the pick is passed to the given <c>PickMapContentCallback</c> callback. Multiple call of this method in a single message loop iteration may result in a result set merge to have a single callback execution.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>The rectangle specifies the area in view coordinate space to pick items from.</para>
		/// </param>
		/// <param name="p1">
		/// <para>Callback<see cref="T:Com.Here.Sdk.Mapview.PickMapContentResult" />.</para>
		/// </param>
		[global::Android.Runtime.Register ("pickMapContent", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V", "GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
		void PickMapContent (global::Com.Here.Sdk.Core.Rectangle2D p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback p1);

		/// <summary>
		/// <para>Asynchronously pick Views against the given screen coordinates. This method returns all the Views with their geo coordinates in the screen range of the given screen position. Multiple call of this method in a single message loop iteration may result in\ a result set merge to have a single callback execution.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>The point specifies the area in view coordinate space to pick items from.</para>
		/// </param>
		/// <param name="p1">
		/// <para>The radius in pixel specifies around the point in view coordinate space to pick items from.</para>
		/// </param>
		/// <param name="p2">
		/// <para>Given <c>MapPickMapItemsCallback</c> callback is the result of the pick containing set of items in the screen area specified by the given screen coordinates with given screen range.</para>
		/// </param>
		[global::Android.Runtime.Register ("pickMapItems", "(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V", "GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
		void PickMapItems (global::Com.Here.Sdk.Core.Point2D p0, double p1, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback p2);

		/// <summary>
		/// Counterpart of AddLifecycleListener; pass the instance that was added. A listener left
		/// registered keeps receiving events for this view.
		/// </summary>
		[global::Android.Runtime.Register ("removeLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
		void RemoveLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener p0);

		/// <summary>
		/// Places the watermark by an Anchor2D and a Point2D. WatermarkSize gives the watermark's
		/// extent and ViewportSize gives the view's, which helps keep the watermark inside the
		/// view.
		/// </summary>
		[global::Android.Runtime.Register ("setWatermarkLocation", "(Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Point2D;)V", "GetSetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
		void SetWatermarkLocation (global::Com.Here.Sdk.Core.Anchor2D p0, global::Com.Here.Sdk.Core.Point2D p1);

		/// <summary>
		/// <para>Maps the screen view coordinates to world coordinates.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns the world coordinates converted from the specified screen coordinates.</para>
		/// </returns>
		[global::Android.Runtime.Register ("viewToGeoCoordinates", "(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;", "GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
		global::Com.Here.Sdk.Core.GeoCoordinates ViewToGeoCoordinates (global::Com.Here.Sdk.Core.Point2D p0);

		/// <summary>
		///   <para>MapCamera object for map state setup and control.</para>
		/// </summary>
		/// <remarks>
		/// <para>MapCamera object for map state setup and control.</para>
		/// </remarks>
		global::Com.Here.Sdk.Mapview.MapCamera? Camera {
			// This is the only nullable property here. Check it for null before use, unlike
			// HereMap, MapScene or MapContext.
			[global::Android.Runtime.Register ("getCamera", "()Lcom/here/sdk/mapview/MapCamera;", "GetGetCameraHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
		}

		/// <summary>
		///   <para>View rendering frame rate. FPS=1 ~ 1 frame per second; FPS=2 ~ 2 frames per second; etc. Frame rate for drawing map scene, does not affect frame rate for camera animations. Animations will get frame rate updates before animation starts.</para>
		/// </summary>
		/// <remarks>
		/// <para>View rendering frame rate. FPS=1 ~ 1 frame per second; FPS=2 ~ 2 frames per second; etc. Frame rate for drawing map scene, does not affect frame rate for camera animations. Animations will get frame rate updates before animation starts.</para>
		/// </remarks>
		int FrameRate {
			// Scene drawing rate in frames per second; for example, 30 means about 30 frames each
			// second. Camera animations keep their own rate regardless of this value.
			[global::Android.Runtime.Register ("getFrameRate", "()I", "GetGetFrameRateHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
			// The "(I)V" descriptor passes a 32-bit Java int and returns nothing.
			[global::Android.Runtime.Register ("setFrameRate", "(I)V", "GetSetFrameRate_IHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			set;
		}

		/// <summary>Gestures provides an interface to access basic user gestures</summary>
		/// <remarks>
		/// <para>Gestures provides an interface to access basic user gestures</para>
		/// </remarks>
		global::Com.Here.Sdk.Gestures.Gestures Gestures {
			// Declared non-nullable, like HereMap, MapContext and MapScene. That annotation is a
			// compile-time hint only and is not checked when the Java value arrives.
			[global::Android.Runtime.Register ("getGestures", "()Lcom/here/sdk/gestures/Gestures;", "GetGetGesturesHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
		}

		/// <summary>Access HereMap.</summary>
		/// <remarks>
		/// <para>Access HereMap.</para>
		/// </remarks>
		global::Com.Here.Sdk.Mapview.HereMap HereMap {
			// Read from the Java view through getHereMap. There is no setter, so the map cannot be
			// replaced through this interface.
			[global::Android.Runtime.Register ("getHereMap", "()Lcom/here/sdk/mapview/HereMap;", "GetGetHereMapHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
		}

		/// <summary>
		///   <para>View validity state: only valid views can be interacted.</para>
		/// </summary>
		/// <remarks>
		/// <para>View validity state: only valid views can be interacted.</para>
		/// </remarks>
		bool IsValid {
			// Check this before interacting with the view. Only valid views can be interacted
			// with, and GeoToViewCoordinates throws an InvalidArgumentException when the view is
			// not valid.
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
		}

		/// <summary>
		///   <para>MapContext of the map scene driven by this view instance.</para>
		/// </summary>
		/// <remarks>
		/// <para>MapContext of the map scene driven by this view instance.</para>
		/// </remarks>
		global::Com.Here.Sdk.Mapview.MapContext MapContext {
			// Context of the scene this view drives. It and MapScene belong to the same view
			// instance.
			[global::Android.Runtime.Register ("getMapContext", "()Lcom/here/sdk/mapview/MapContext;", "GetGetMapContextHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
		}

		/// <summary>
		///   <para>MapScene driven by this MapView.</para>
		/// </summary>
		/// <remarks>
		/// <para>MapScene driven by this MapView.</para>
		/// </remarks>
		global::Com.Here.Sdk.Mapview.MapScene MapScene {
			// The scene this view drives. It is get-only, so it cannot be swapped for another
			// scene through this interface.
			[global::Android.Runtime.Register ("getMapScene", "()Lcom/here/sdk/mapview/MapScene;", "GetGetMapSceneHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
		}

		/// <summary>
		///   <para>Get map scene pixel scale which is ratio between map scene and pixel number.</para>
		/// </summary>
		/// <remarks>
		/// <para>Get map scene pixel scale which is ratio between map scene and pixel number.</para>
		/// </remarks>
		double PixelScale {
			// Ratio between map scene units and pixels, returned as a Java double ("D").
			// Pixel-based inputs such as the PickMapItems radius are not in scene units.
			[global::Android.Runtime.Register ("getPixelScale", "()D", "GetGetPixelScaleHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
		}

		/// <summary>
		///   <para>View viewport size.</para>
		/// </summary>
		/// <remarks>
		/// <para>View viewport size.</para>
		/// </remarks>
		global::Com.Here.Sdk.Core.Size2D ViewportSize {
			// Size of the view's viewport. The pick methods and the coordinate conversions work in
			// this view coordinate space, so points beyond it lie off screen.
			[global::Android.Runtime.Register ("getViewportSize", "()Lcom/here/sdk/core/Size2D;", "GetGetViewportSizeHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
		}

		/// <summary>
		///   <para>Atlas watermark size.</para>
		/// </summary>
		/// <remarks>
		/// <para>Atlas watermark size.</para>
		/// </remarks>
		global::Com.Here.Sdk.Core.Size2D WatermarkSize {
			// Size of the watermark that is placed with SetWatermarkLocation.
			[global::Android.Runtime.Register ("getWatermarkSize", "()Lcom/here/sdk/core/Size2D;", "GetGetWatermarkSizeHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, Here4AndroidBinding")]
			get;
		}
	}

	/// <summary>
	/// The Java nested interface MapViewBase$MapPickCallback ("$" marks nesting) is exposed as a
	/// top-level interface prefixed with the outer type's name. Implementations receive Pick
	/// results.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase$MapPickCallback", "", "Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallbackInvoker")]
	public interface IMapViewBaseMapPickCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Callback called when map and map-view events are handled.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Result of the pick.</para>
		/// </param>
		/// <remarks>
		/// <para>Callback called when map and map-view events are handled.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onPickMap", "(Lcom/here/sdk/mapview/MapPickResult;)V", "GetOnPickMap_Lcom_here_sdk_mapview_MapPickResult_Handler:Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallbackInvoker, Here4AndroidBinding")]
		void OnPickMap (global::Com.Here.Sdk.Mapview.MapPickResult p0);
	}

	/// <summary>
	/// Receives PickMapContent results. Several PickMapContent calls in one message loop iteration
	/// may be merged into a single callback, so one call does not always produce one
	/// OnPickMapContent.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase$PickMapContentCallback", "", "Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallbackInvoker")]
	public interface IMapViewBasePickMapContentCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		///   <para>Callback called when map and map-view content is picked.</para>
		/// </summary>
		/// <param name="p0">
		///   <para>PickMapContentResult containing pick result.</para>
		/// </param>
		/// <remarks>
		/// <para>Callback called when map and map-view content is picked.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onPickMapContent", "(Lcom/here/sdk/mapview/PickMapContentResult;)V", "GetOnPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_Handler:Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallbackInvoker, Here4AndroidBinding")]
		void OnPickMapContent (global::Com.Here.Sdk.Mapview.PickMapContentResult p0);
	}

	/// <summary>
	/// Receives PickMapItems results. As with content picking, calls in the same message loop
	/// iteration may be merged, giving one OnPickMapItems for several requests.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase$PickMapItemsCallback", "", "Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallbackInvoker")]
	public interface IMapViewBasePickMapItemsCallback : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// <para>Callback called when map and map-view items are picked.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Result of pick.</para>
		/// </param>
		/// <remarks>
		/// <para>Callback called when map and map-view items are picked.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onPickMapItems", "(Lcom/here/sdk/mapview/PickMapItemsResult;)V", "GetOnPickMapItems_Lcom_here_sdk_mapview_PickMapItemsResult_Handler:Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallbackInvoker, Here4AndroidBinding")]
		void OnPickMapItems (global::Com.Here.Sdk.Mapview.PickMapItemsResult p0);
	}
}
