// Directional blur: the average of 8 samples of Input (s0) spread evenly over a line of length
// BlurAmount (c1.x) centred on the pixel, in the direction (cos Angle, sin Angle), Angle = c0.x.
ps_2_0
def c2, 0.15915494, 0.5, 6.2831853, -3.1415927
def c3, -0.0000015500992, -0.000021701389, 0.0026041667, 0.00026041668 // D3DSINCOSCONST1
def c4, -0.020833334, -0.125, 1, 0.5                                    // D3DSINCOSCONST2
def c5, 0.14285714, 0.125, 0, 0
dcl t0.xy
dcl_2d s0
mad r0.x, c0.x, c2.x, c2.y
frc r0.x, r0.x
mad r0.x, r0.x, c2.z, c2.w  // Angle brought into [-pi, pi)
sincos r1.xy, r0.x, c3, c4
mul r1.xy, r1, c1.x         // the line
mad r2.xy, r1, -c2.y, t0    // its start
mul r1.xy, r1, c5.x         // the step between two samples
texld r3, r2, s0
add r2.xy, r2, r1
texld r4, r2, s0
add r3, r3, r4
add r2.xy, r2, r1
texld r4, r2, s0
add r3, r3, r4
add r2.xy, r2, r1
texld r4, r2, s0
add r3, r3, r4
add r2.xy, r2, r1
texld r4, r2, s0
add r3, r3, r4
add r2.xy, r2, r1
texld r4, r2, s0
add r3, r3, r4
add r2.xy, r2, r1
texld r4, r2, s0
add r3, r3, r4
add r2.xy, r2, r1
texld r4, r2, s0
add r3, r3, r4
mul r3, r3, c5.y
mov oC0, r3
