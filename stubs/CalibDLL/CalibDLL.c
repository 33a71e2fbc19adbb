/*
 * Replacement for CalibDLL.dll, the native camera calibration library that VSCalibrator calls and
 * that cannot be had here. Only the three functions VSCalibrator calls:
 *   Calb_AddPoints(wx, wy, wz, x, y)  adds one pair of world (robot) and image coordinates;
 *                                     returns the number of points held.
 *   Calb_Calibrate()                  computes the 3x4 projection matrix P with [x y 1] ~ P [wx wy wz 1]
 *                                     by the direct linear transform: least squares with P34 = 1, both
 *                                     point sets normalised first, and the minimum-norm solution where
 *                                     the points leave P underdetermined (all of them on one plane).
 *                                     Returns 0, or -1 with fewer than 4 points and -2 when the points
 *                                     determine nothing (all at one world position); on failure the last
 *                                     matrix stays.
 *                                     The points are cleared afterwards.
 *   Calb_GetPMatrix(matrix34)         copies the last matrix, row by row; returns 0.
 * Built with: cc -shared -fPIC -O2 -o libCalibDLL.so CalibDLL.c -lm
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>

#define UNKNOWNS 11

typedef struct { double w[3], x[2]; } Point;

static Point *points;
static int count, capacity;
static double pmatrix[12];

int Calb_AddPoints(double wx, double wy, double wz, double x, double y)
{
	if (count == capacity) {
		int grown = capacity ? capacity * 2 : 32;
		Point *more = realloc(points, grown * sizeof(Point));
		if (!more)
			return count;
		points = more;
		capacity = grown;
	}
	points[count].w[0] = wx;
	points[count].w[1] = wy;
	points[count].w[2] = wz;
	points[count].x[0] = x;
	points[count].x[1] = y;
	return ++count;
}

/* Centroid c and scale s that bring the points' mean distance from c to sqrt(dims). */
static void normalisation(int image, int dims, double *c, double *s)
{
	double mean = 0;
	for (int k = 0; k < dims; k++) {
		c[k] = 0;
		for (int i = 0; i < count; i++)
			c[k] += (image ? points[i].x : points[i].w)[k] / count;
	}
	for (int i = 0; i < count; i++) {
		double d = 0;
		for (int k = 0; k < dims; k++) {
			double e = (image ? points[i].x : points[i].w)[k] - c[k];
			d += e * e;
		}
		mean += sqrt(d) / count;
	}
	*s = mean > 0 ? sqrt((double)dims) / mean : 1;
}

/*
 * Minimum-norm least-squares solution of A p = b (A is rows x UNKNOWNS, row-major) by a one-sided
 * Jacobi SVD: the columns of A are rotated until orthogonal, A V = U S; then p = V S+ U' b, leaving
 * out singular values below a relative tolerance. Returns the rank found.
 */
static int solve(double *a, const double *b, int rows, double *p)
{
	double v[UNKNOWNS][UNKNOWNS] = { { 0 } }, sigma[UNKNOWNS], largest = 0;
	int rank = 0;
	for (int k = 0; k < UNKNOWNS; k++)
		v[k][k] = 1;
	for (int sweep = 0, rotated = 1; rotated && sweep < 100; sweep++) {
		rotated = 0;
		for (int i = 0; i < UNKNOWNS - 1; i++)
			for (int j = i + 1; j < UNKNOWNS; j++) {
				double alpha = 0, beta = 0, gamma = 0;
				for (int r = 0; r < rows; r++) {
					alpha += a[r * UNKNOWNS + i] * a[r * UNKNOWNS + i];
					beta += a[r * UNKNOWNS + j] * a[r * UNKNOWNS + j];
					gamma += a[r * UNKNOWNS + i] * a[r * UNKNOWNS + j];
				}
				if (fabs(gamma) <= 1e-15 * sqrt(alpha * beta))
					continue;
				rotated = 1;
				double zeta = (beta - alpha) / (2 * gamma);
				double t = (zeta >= 0 ? 1 : -1) / (fabs(zeta) + sqrt(1 + zeta * zeta));
				double c = 1 / sqrt(1 + t * t), s = c * t;
				for (int r = 0; r < rows; r++) {
					double ai = a[r * UNKNOWNS + i], aj = a[r * UNKNOWNS + j];
					a[r * UNKNOWNS + i] = c * ai - s * aj;
					a[r * UNKNOWNS + j] = s * ai + c * aj;
				}
				for (int r = 0; r < UNKNOWNS; r++) {
					double vi = v[r][i], vj = v[r][j];
					v[r][i] = c * vi - s * vj;
					v[r][j] = s * vi + c * vj;
				}
			}
	}
	for (int k = 0; k < UNKNOWNS; k++) {
		double n = 0;
		for (int r = 0; r < rows; r++)
			n += a[r * UNKNOWNS + k] * a[r * UNKNOWNS + k];
		sigma[k] = sqrt(n);
		if (sigma[k] > largest)
			largest = sigma[k];
	}
	memset(p, 0, UNKNOWNS * sizeof(double));
	for (int k = 0; k < UNKNOWNS; k++) {
		if (largest == 0 || sigma[k] <= 1e-9 * largest)
			continue;
		double ub = 0;
		for (int r = 0; r < rows; r++)
			ub += a[r * UNKNOWNS + k] * b[r];
		for (int r = 0; r < UNKNOWNS; r++)
			p[r] += v[r][k] * ub / (sigma[k] * sigma[k]);
		rank++;
	}
	return rank;
}

/*
 * In normalised coordinates (world w' = sw (w - cw), image x' = si (x - ci)) the matrix is
 * P' = Ti P Tw^-1, and P34 = 1 becomes P'34 = 1 + sw (P'31 cw1 + P'32 cw2 + P'33 cw3). With that put
 * in, each point gives two equations in the other 11 elements of P':
 *   P'1 . [w' 1] - x'1 sw (P'31 w1 + P'32 w2 + P'33 w3) = x'1, and the same for row 2 with x'2.
 */
int Calb_Calibrate(void)
{
	int result = -1;
	if (count >= 4) {
		double cw[3], sw, ci[2], si, p[UNKNOWNS], q[12];
		double *a = calloc((size_t)count * 2 * UNKNOWNS, sizeof(double)), *b = calloc((size_t)count * 2, sizeof(double));
		normalisation(0, 3, cw, &sw);
		normalisation(1, 2, ci, &si);
		for (int i = 0; i < count; i++)
			for (int row = 0; row < 2; row++) {
				double *e = a + (i * 2 + row) * UNKNOWNS, xn = si * (points[i].x[row] - ci[row]);
				for (int k = 0; k < 3; k++) {
					e[row * 4 + k] = sw * (points[i].w[k] - cw[k]);
					e[8 + k] = -xn * sw * points[i].w[k];
				}
				e[row * 4 + 3] = 1;
				b[i * 2 + row] = xn;
			}
		/* Columns 3 and 7 alone give rank 2, and one world position at most rank 3. */
		if (solve(a, b, count * 2, p) > 3) {
			/* P' in full, then P = Ti^-1 P' Tw. */
			memcpy(q, p, UNKNOWNS * sizeof(double));
			q[11] = 1 + sw * (p[8] * cw[0] + p[9] * cw[1] + p[10] * cw[2]);
			for (int r = 0; r < 3; r++) {
				double row[4];
				for (int k = 0; k < 4; k++)
					row[k] = r < 2 ? q[r * 4 + k] / si + ci[r] * q[8 + k] : q[8 + k];
				for (int k = 0; k < 3; k++)
					pmatrix[r * 4 + k] = row[k] * sw;
				pmatrix[r * 4 + 3] = row[3] - sw * (row[0] * cw[0] + row[1] * cw[1] + row[2] * cw[2]);
			}
			result = 0;
		} else {
			result = -2;
		}
		free(a);
		free(b);
	}
	count = 0;
	return result;
}

int Calb_GetPMatrix(double *matrix34)
{
	memcpy(matrix34, pmatrix, sizeof(pmatrix));
	return 0;
}
