// Stand-in for the Android framework's android.graphics.PointF: two public floats.
package android.graphics;

public class PointF {
	public float x;
	public float y;

	public PointF () {
	}

	public PointF (float x, float y) {
		this.x = x;
		this.y = y;
	}
}
