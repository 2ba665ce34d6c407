// Stand-in for the Android framework's android.util.AttributeSet: only the type that the layout
// constructors take.
package android.util;

public interface AttributeSet {
}
